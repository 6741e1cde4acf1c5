/*
 * Searches Vendedor rows by id, empresa, usuario and Activo, ordered by IdVendedor, and turns the
 * loaded list into a DataTable.
 */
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
            // The Usuario column holds the Nombre of each vendedor's Usuario object rather than an
            // id, so that object has to be set on every entry in lista. The table is built from
            // lista only and reflects the last Buscar.
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdVendedor", "Usuario", "Activo" }, v => new object[] { v.IdVendedor, v.Usuario.Nombre, v.Activo }); }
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
