/*
 * Maps the Articulo table together with the rows that hang from an article: its prices per local
 * and tipo, and its stock per warehouse. The child rows load lazily on first access. If they were
 * loaded or assigned, Guardar saves them after the article, first fixing the new id and then
 * passing IdArticulo, and IdEmpresa where missing, down to each child. Categoria and Marca are
 * looked up on demand through Consulta.Navegar and cached while their ids stay the same. Removal
 * is logical and touches only the article row.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using BRAVONOR.SyreZa.Entidades.Filtro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Articulo : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdArticulo { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTipoUnidadMedida { get; set; } = string.Empty;
        public string IdCategoria { get; set; } = string.Empty;
        public string IdMarca { get; set; } = string.Empty;
        public string CodigoInterno { get; set; } = string.Empty;
        public string CodigoProveedor { get; set; } = string.Empty;
        public string CodigoFabricante { get; set; } = string.Empty;
        public string CodigoProductoSUNAT { get; set; } = string.Empty;
        public string NombreCorto { get; set; } = string.Empty;
        public string NombreLargo { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public decimal ValorCompra { get; set; }
        public decimal PrecioCompra { get; set; }
        public string ManejaLote { get; set; } = string.Empty;
        public string ManejaVencimiento { get; set; } = string.Empty;
        public string Activo { get; set; } = string.Empty;
        /// <summary>
        /// This stays null when the column is null, and Guardar then sends DBNull.
        /// </summary>
        public byte[] Imagen { get; set; }
        public decimal MesesVencimiento { get; set; }
        public decimal CantidadCaja { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        private ArticuloPrecios precios;
        public ArticuloPrecios Precios
        {
            get
            {
                // The collection is loaded once: the first read searches ArticuloPrecios for the
                // current IdArticulo, and later reads return that same collection even if
                // IdArticulo changes.
                if (precios == null)
                {
                    precios = new ArticuloPrecios(IdArticulo);
                    precios.Buscar();
                }
                return precios;
            }
            // Assigning a collection makes Guardar save its items instead of reloading them. If
            // the property is never read or assigned, Guardar skips prices entirely.
            set { precios = value; }
        }

        private AlmacenArticulos stocks;
        public AlmacenArticulos Stocks
        {
            get
            {
                if (stocks == null)
                {
                    stocks = new AlmacenArticulos();
                    // With no IdArticulo, as for an article not yet saved, no search runs and the
                    // collection stays empty, ready for items to be added.
                    if (!string.IsNullOrEmpty(IdArticulo))
                        stocks.Buscar(new FiltroAlmacenArticulo { IdArticulo = IdArticulo });
                }
                return stocks;
            }
            set { stocks = value; }
        }

        private Categoria categoria;
        public Categoria Categoria
        {
            // Assigning the Navegar result keeps the cache current. If the cached category has
            // IdCategoria "5" and IdCategoria is now "7", the keys differ and the category is
            // searched again. An empty IdCategoria gives an empty Categoria.
            get { return categoria = Consulta.Navegar(categoria, IdCategoria, x => x.IdCategoria, new Categorias(), new FiltroCategoria { IdCategoria = IdCategoria }); }
        }

        private Marca marca;
        public Marca Marca
        {
            get { return marca = Consulta.Navegar(marca, IdMarca, x => x.IdMarca, new Marcas(), new FiltroMarca { IdMarca = IdMarca }); }
        }

        public Articulo()
        {
            nombreTabla = "Articulo";
        }

        public Articulo(DbDataReader dr) : this() { this.Cargar(dr); }
        public Articulo(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdArticulo = Consulta.Texto(campo("IdArticulo"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTipoUnidadMedida = Consulta.Texto(campo("IdTipoUnidadMedida"));
            IdCategoria = Consulta.Texto(campo("IdCategoria"));
            IdMarca = Consulta.Texto(campo("IdMarca"));
            CodigoInterno = Consulta.Texto(campo("CodigoInterno"));
            CodigoProveedor = Consulta.Texto(campo("CodigoProveedor"));
            CodigoFabricante = Consulta.Texto(campo("CodigoFabricante"));
            CodigoProductoSUNAT = Consulta.Texto(campo("CodigoProductoSUNAT"));
            NombreCorto = Consulta.Texto(campo("NombreCorto"));
            NombreLargo = Consulta.Texto(campo("NombreLargo"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
            ValorCompra = Consulta.Decimal(campo("ValorCompra"));
            PrecioCompra = Consulta.Decimal(campo("PrecioCompra"));
            ManejaLote = Consulta.Texto(campo("ManejaLote"));
            ManejaVencimiento = Consulta.Texto(campo("ManejaVencimiento"));
            Activo = Consulta.Texto(campo("Activo"));
            Imagen = Consulta.Bytes(campo("Imagen"));
            MesesVencimiento = Consulta.Decimal(campo("MesesVencimiento"));
            CantidadCaja = Consulta.Decimal(campo("CantidadCaja"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Only the article row is marked '*'; its price and stock rows are left as they are.
            Consulta.Eliminar(nombreTabla, "IdArticulo=@IdArticulo", new bravonorParametro("@IdArticulo", IdArticulo));
        }

        /// <summary>
        /// Guarda el articulo y, si se cargaron o asignaron, sus precios y stocks (cada uno se inserta o
        /// actualiza por su clave; los que no vienen en la lista se conservan).
        /// </summary>
        public override void Guardar()
        {
            // An empty id means insert. The new id is set on the object before the parameters are
            // built, so the insert and the child rows below all see it.
            bool nuevo = string.IsNullOrEmpty(IdArticulo);
            if (nuevo)
                IdArticulo = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Each name is @ plus the column name, because Consulta turns parameter names into
            // columns. Null text becomes an empty string, and the object cast on Imagen lets ??
            // fall back to DBNull.Value.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdArticulo", IdArticulo),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTipoUnidadMedida", IdTipoUnidadMedida ?? ""),
                new bravonorParametro("@IdCategoria", IdCategoria ?? ""),
                new bravonorParametro("@IdMarca", IdMarca ?? ""),
                new bravonorParametro("@CodigoInterno", CodigoInterno ?? ""),
                new bravonorParametro("@CodigoProveedor", CodigoProveedor ?? ""),
                new bravonorParametro("@CodigoFabricante", CodigoFabricante ?? ""),
                new bravonorParametro("@CodigoProductoSUNAT", CodigoProductoSUNAT ?? ""),
                new bravonorParametro("@NombreCorto", NombreCorto ?? ""),
                new bravonorParametro("@NombreLargo", NombreLargo ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@ValorCompra", ValorCompra),
                new bravonorParametro("@PrecioCompra", PrecioCompra),
                new bravonorParametro("@ManejaLote", ManejaLote ?? ""),
                new bravonorParametro("@ManejaVencimiento", ManejaVencimiento ?? ""),
                new bravonorParametro("@Activo", Activo ?? ""),
                new bravonorParametro("@Imagen", (object)Imagen ?? DBNull.Value),
                new bravonorParametro("@MesesVencimiento", MesesVencimiento),
                new bravonorParametro("@CantidadCaja", CantidadCaja)
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdArticulo");

            // The code tests the private fields, not the properties, so child rows that were never
            // read or assigned are not loaded just to be saved.
            if (precios != null)
                foreach (ArticuloPrecio precio in precios)
                {
                    // Overwriting IdArticulo links prices that were created before the article had
                    // an id. IdEmpresa is filled only where the child has none.
                    precio.IdArticulo = IdArticulo;
                    if (string.IsNullOrEmpty(precio.IdEmpresa))
                        precio.IdEmpresa = IdEmpresa;
                    // Each price upserts by its own key, so prices missing from the collection
                    // keep their rows in the database.
                    precio.Guardar();
                }
            if (stocks != null)
                foreach (AlmacenArticulo stock in stocks)
                {
                    stock.IdArticulo = IdArticulo;
                    if (string.IsNullOrEmpty(stock.IdEmpresa))
                        stock.IdEmpresa = IdEmpresa;
                    // The same rule applies as for prices. Each stock upserts by IdAlmacen plus
                    // IdArticulo and reactivates a row marked deleted, and rows absent from the
                    // collection are not touched.
                    stock.Guardar();
                }
        }
    }
}
