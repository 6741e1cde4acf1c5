using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Vendedores : BRAVONOR.Base.bravonorBaseCollectionFilter<Vendedor, FiltroVendedor>
    {
        public Vendedores()
        {
            nombreTabla = "Vendedor";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdVendedor, Usuario = nombre del usuario, Activo) para combos y grillas.
        /// </summary>
        public DataTable Tabla
        {
            get
            {
                DataTable tabla = new DataTable(nombreTabla);
                tabla.Columns.Add("IdVendedor");
                tabla.Columns.Add("Usuario");
                tabla.Columns.Add("Activo");
                foreach (Vendedor vendedor in lista)
                    tabla.Rows.Add(vendedor.IdVendedor, vendedor.Usuario.Nombre, vendedor.Activo);
                return tabla;
            }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroVendedor());
        }

        public override int Buscar(FiltroVendedor filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdVendedor", filtro.IdVendedor)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdUsuario", filtro.IdUsuario)
                .Igual("Activo", filtro.Activo)
                .Ejecutar(nombreTabla, "IdVendedor");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Vendedor(fila));
            return lista.Count;
        }
    }
}
