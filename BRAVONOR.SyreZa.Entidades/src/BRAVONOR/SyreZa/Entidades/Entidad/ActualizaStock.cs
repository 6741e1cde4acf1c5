/*
 * Represents one stock adjustment: a header row plus detail rows, each detail giving an article's
 * new stock in the header's warehouse. Guardar inserts the header under a freshly generated id. It
 * then gives each detail that id, inserts the detail and overwrites the AlmacenArticulo stock.
 * Eliminar only marks the header row with EstadoRegistro '*' inside a transaction. Every statement
 * is built as SQL text, with string values passed through Escapar and dates written with the
 * sortable "s" pattern (yyyy-MM-ddTHH:mm:ss).
 */
using BRAVONOR.SyreZa.Entidades.Coleccion;
using System;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class ActualizaStock : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdActualizacion { get; set; }
        public string IdEmpresa { get; set; }
        public string IdAlmacen { get; set; }
        public string IdUsuario { get; set; }
        public DateTime Fecha { get; set; }
        public string Observacion { get; set; }
        public string EstadoRegistro { get; set; }

        /// <summary>
        /// Backing field for Detalles; it stays null until the first read or until a collection is
        /// assigned.
        /// </summary>
        private ActualizaStockDetalles detalles;
        public ActualizaStockDetalles Detalles
        {
            // Loads lazily. The first read builds a collection from the IdActualizacion current at
            // that moment and calls Buscar. Later reads return the cached collection, even if
            // IdActualizacion has since changed.
            get
            {
                if (detalles == null)
                {
                    detalles = new ActualizaStockDetalles(IdActualizacion);
                    detalles.Buscar();
                }
                return detalles;
            }
            set { detalles = value; }
        }

        /// <summary>
        /// Sets the table name that Eliminar and Guardar put into their SQL text.
        /// </summary>
        public ActualizaStock()
        {
            nombreTabla = "Actualizastock";
        }

        public ActualizaStock(DbDataReader dr) : this() { this.Cargar(dr); }
        public ActualizaStock(DataRow dr) : this() { this.Cargar(dr); }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null stays null, and string.Format then prints it as an empty literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            if (valor == null)
                return null;
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Each column is cast directly, so a NULL column (DBNull) or a type mismatch throws
        /// InvalidCastException.
        /// </summary>
        protected override void Cargar(DbDataReader reader)
        {
            IdActualizacion = (string)reader["IdActualizacion"];
            IdEmpresa = (string)reader["IdEmpresa"];
            IdAlmacen = (string)reader["IdAlmacen"];
            IdUsuario = (string)reader["IdUsuario"];
            Fecha = (DateTime)reader["Fecha"];
            Observacion = (string)reader["Observacion"];
            EstadoRegistro = (string)reader["EstadoRegistro"];

        }
        /// <summary>
        /// Same mapping as the reader overload, applied to a DataTable row.
        /// </summary>
        protected override void Cargar(DataRow reader)
        {
            IdActualizacion = (string)reader["IdActualizacion"];
            IdEmpresa = (string)reader["IdEmpresa"];
            IdAlmacen = (string)reader["IdAlmacen"];
            IdUsuario = (string)reader["IdUsuario"];
            Fecha = (DateTime)reader["Fecha"];
            Observacion = (string)reader["Observacion"];
            EstadoRegistro = (string)reader["EstadoRegistro"];
        }
        /// <summary>
        /// Not supported for this entity; every call throws.
        /// </summary>
        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Soft-deletes only the header row; detail rows and AlmacenArticulo stock are left as they
        /// are.
        /// </summary>
        public override void Eliminar()
        {
            try
            {
                DataBase.bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                string datos = string.Format("EstadoRegistro ='{0}',EstadoSincronizacion='{1}',UsuarioModificacion ='{2}',FechaModificacion='{3}'",
                    "*", "N", Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));

                string strQuery = string.Format("UPDATE {0} SET {1} WHERE IdActualizacion='{2}' ", nombreTabla, datos, Escapar(IdActualizacion));
                DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta(strQuery);
                DataBase.bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
            }
            catch (Exception ex)
            {
                // Undoes the update if the statement or the commit failed, then rethrows.
                DataBase.bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                throw ex;
            }
        }
        public override void Guardar()
        {
            // Only an entity with an empty id is inserted; when IdActualizacion is already set,
            // Guardar does nothing.
            if (string.IsNullOrEmpty(IdActualizacion))
            {
                string campos = "IdActualizacion,IdEmpresa,IdAlmacen,IdUsuario,Fecha,Observacion,EstadoRegistro,EstadoSincronizacion,UsuarioCreacion,FechaCreacion,UsuarioModificacion,FechaModificacion";
                try
                {

                    string strId = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

                    // The literals "A" and "N" fill EstadoRegistro and EstadoSincronizacion. Both
                    // the creation and the modification columns receive the connected user and the
                    // server time.
                    string valorcampos = string.Format("'{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}'",
                       Escapar(strId), Escapar(IdEmpresa), Escapar(IdAlmacen), Escapar(IdUsuario), Fecha.ToString("s"), Escapar(Observacion), "A", "N",
                       Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"),
                       Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));

                    string strQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", nombreTabla, campos, valorcampos);
                    DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta(strQuery);

                    // If no collection was assigned, reading Detalles here triggers the lazy load,
                    // still with the empty IdActualizacion.
                    foreach (ActualizaStockDetalle det in Detalles)
                    {
                        // The detail must carry the new header id before its own Guardar, which
                        // inserts whatever id it holds.
                        det.IdActualizacion = strId;
                        det.Guardar();

                        // Writes NuevoStock as the absolute StockActual for the header's
                        // IdAlmacen, not as a delta, and sets StockComprometido to 0. An article
                        // with no AlmacenArticulo row for that warehouse is not changed.
                        strQuery = string.Format("UPDATE AlmacenArticulo SET StockActual={0},StockComprometido=0 WHERE IdArticulo='{1}' AND IdAlmacen='{2}' ",
                             det.NuevoStock, Escapar(det.IdArticulo), Escapar(this.IdAlmacen));
                        DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta(strQuery);
                    }
                    // Assigned only after every insert and update has run. An exception therefore
                    // leaves IdActualizacion empty, and a later Guardar would request a new id.
                    IdActualizacion = strId;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
