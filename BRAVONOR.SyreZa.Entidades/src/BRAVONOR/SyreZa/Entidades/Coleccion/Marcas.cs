using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Marcas : BRAVONOR.Base.bravonorBaseCollectionFilter<Marca, FiltroMarca>
    {
        public Marcas()
        {
            nombreTabla = "Marca";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdMarca, Nombre) para combos.
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdMarca", "Nombre" }, m => new object[] { m.IdMarca, m.Nombre }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroMarca());
        }

        /// <summary>
        /// Nombre es igualdad exacta (la carga masiva lo usa para saber si la marca ya existe).
        /// Con Nombre y Abreviatura a la vez (el mismo texto en frmMantenimientoMarca) basta que coincida uno.
        /// </summary>
        public override int Buscar(FiltroMarca filtro)
        {
            lista.Clear();
            Consulta consulta = new Consulta()
                .Igual("IdMarca", filtro.IdMarca)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Como("Descripcion", filtro.Descripcion);
            if (!string.IsNullOrEmpty(filtro.Nombre) && !string.IsNullOrEmpty(filtro.Abreviatura))
            {
                consulta.Condicion("(Nombre=@Nombre OR Abreviatura=@Abreviatura)", "@Nombre", filtro.Nombre);
                consulta.Parametros.Add(new bravonorParametro("@Abreviatura", filtro.Abreviatura));
            }
            else
                consulta.Igual("Nombre", filtro.Nombre).Igual("Abreviatura", filtro.Abreviatura);
            foreach (DataRow fila in consulta.Ejecutar(nombreTabla, "Nombre").Rows)
                lista.Add(new Marca(fila));
            return lista.Count;
        }
    }
}
