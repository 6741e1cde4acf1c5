/*
 * Represents one line of a stock adjustment: an article and the stock it should end with. Guardar
 * always inserts a row and generates no id, so IdActualizacion must be set first;
 * ActualizaStock.Guardar does this before calling it. Eliminar marks the row matching
 * IdActualizacion and IdArticulo with EstadoRegistro '*' inside its own transaction.
 */
using System;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class ActualizaStockDetalle : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdActualizacion { get; set; }
        public string IdEmpresa { get; set; }
        public string IdArticulo { get; set; }
        public decimal NuevoStock { get; set; }
        public string EstadoRegistro { get; set; }
     
        /// <summary>
        /// Sets the table name used as the target of the INSERT and UPDATE text.
        /// </summary>
        public ActualizaStockDetalle()
        {
            nombreTabla = "ActualizaStockDetalle";
        }

        public ActualizaStockDetalle(DbDataReader dr) : this() { this.Cargar(dr); }
        public ActualizaStockDetalle(DataRow dr) : this() { this.Cargar(dr); }

        /// <summary>
        /// Doubles single quotes for use inside SQL literals, e.g. a'b becomes a''b. Null passes
        /// through and formats as empty.
        /// </summary>
        private static string Escapar(string valor)
        {
            if (valor == null)
                return null;
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Direct casts mean a NULL column or a non-decimal NuevoStock throws InvalidCastException.
        /// </summary>
        protected override void Cargar(DbDataReader reader)
        {
            IdActualizacion = (string)reader["IdActualizacion"];
            IdEmpresa = (string)reader["IdEmpresa"];
            IdArticulo = (string)reader["IdArticulo"];
            NuevoStock = (decimal)reader["NuevoStock"];
            EstadoRegistro = (string)reader["EstadoRegistro"];

        }
        protected override void Cargar(DataRow reader)
        {
            IdActualizacion = (string)reader["IdActualizacion"];
            IdEmpresa = (string)reader["IdEmpresa"];
            IdArticulo = (string)reader["IdArticulo"];
            NuevoStock = (decimal)reader["NuevoStock"];
            EstadoRegistro = (string)reader["EstadoRegistro"];
        }

        /// <summary>
        /// Not supported here; any call throws.
        /// </summary>
        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            try
            {
                DataBase.bravonorDbConnections.DefaultConnection.IniciarTransaccion();
                string datos = string.Format("EstadoRegistro ='{0}',EstadoSincronizacion='{1}',UsuarioModificacion ='{2}',FechaModificacion='{3}'",
                    "*", "N", Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));

                // The pair IdActualizacion and IdArticulo selects the rows, so two details for the
                // same article in one adjustment would both be marked.
                string strQuery = string.Format("UPDATE {0} SET {1} WHERE IdActualizacion='{2}' AND IdArticulo='{3}' ", nombreTabla, datos, Escapar(IdActualizacion), Escapar(IdArticulo));
                DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta(strQuery);
                DataBase.bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
            }
            catch (Exception ex)
            {
                DataBase.bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                throw ex;
            }
        }
        /// <summary>
        /// Performs no check for an existing row, so calling it twice for the same detail attempts
        /// two inserts.
        /// </summary>
        public override void Guardar()
        {            
            string campos = "IdActualizacion,IdEmpresa,IdArticulo,NuevoStock,EstadoRegistro,EstadoSincronizacion,UsuarioCreacion,FechaCreacion,UsuarioModificacion,FechaModificacion";
            try
            {        

                // NuevoStock goes in quoted like the strings. "A" and "N" fill the two state
                // columns, and the creation and modification columns both get the connected user
                // and server time.
                string valorcampos = string.Format("'{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}'",
                   Escapar(IdActualizacion), Escapar(IdEmpresa), Escapar(IdArticulo), NuevoStock, "A", "N",
                   Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"),
                   Escapar(DataBase.bravonorDbConnections.UsuarioConectado.CodigoUsuario), DataBase.bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"));

                string strQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", nombreTabla, campos, valorcampos);
                DataBase.bravonorDbConnections.DefaultConnection.EjecutarConsulta(strQuery);

            }
            catch (Exception ex)
            {
                throw ex;
            }
          
        }
    }
}
