using BRAVONOR.SyreZa.Entidades.Entidad;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class Articulos : BRAVONOR.Base.bravonorBaseCollectionFilter<Articulo, FiltroArticulo>
    {
        public Articulos()
        {
            nombreTabla = "Articulo";
        }

        /// <summary>
        /// Lista en memoria como tabla (IdArticulo, CodigoInterno, NombreCorto, NombreLargo, CodigoProveedor),
        /// con esas columnas aun vacia. Solo propiedades escalares con set: frmGenerarHojaCodigoBarras la
        /// vuelve a convertir en articulos por reflexion (Convertidores.ConvertirDataTableAList).
        /// </summary>
        public DataTable Tabla
        {
            get { return Consulta.Tabla(nombreTabla, lista, new[] { "IdArticulo", "CodigoInterno", "NombreCorto", "NombreLargo", "CodigoProveedor" }, a => new object[] { a.IdArticulo, a.CodigoInterno, a.NombreCorto, a.NombreLargo, a.CodigoProveedor }); }
        }

        public override int Buscar()
        {
            return Buscar(new FiltroArticulo());
        }

        /// <summary>
        /// Codigos e ids por igualdad (la carga masiva busca si el CodigoInterno ya existe); NombreCorto,
        /// NombreLargo y Descripcion por contenido (LIKE), como el buscador de articulos.
        /// </summary>
        public override int Buscar(FiltroArticulo filtro)
        {
            lista.Clear();
            DataTable tabla = new Consulta()
                .Igual("IdArticulo", filtro.IdArticulo)
                .Igual("IdEmpresa", filtro.IdEmpresa)
                .Igual("IdTipoUnidadMedida", filtro.IdTipoUnidadMedida)
                .Igual("IdCategoria", filtro.IdCategoria)
                .Igual("IdMarca", filtro.IdMarca)
                .Igual("CodigoInterno", filtro.CodigoInterno)
                .Igual("CodigoProveedor", filtro.CodigoProveedor)
                .Igual("CodigoFabricante", filtro.CodigoFabricante)
                .Como("NombreCorto", filtro.NombreCorto)
                .Como("NombreLargo", filtro.NombreLargo)
                .Como("Descripcion", filtro.Descripcion)
                .Igual("ManejaLote", filtro.ManejaLote)
                .Igual("ManejaVencimiento", filtro.ManejaVencimiento)
                .Igual("Activo", filtro.Activo)
                .Ejecutar(nombreTabla, "NombreCorto");
            foreach (DataRow fila in tabla.Rows)
                lista.Add(new Articulo(fila));
            return lista.Count;
        }
    }
}
