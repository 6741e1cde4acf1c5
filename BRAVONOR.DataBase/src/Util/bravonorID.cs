/*
 * Keeps one counter row per table name in the Correlativo table and turns it into identifiers.
 * CreateId inserts or resets a row with start value, length and type. GetId increments the row and
 * formats the new value. Inicilizar empties the table. All SQL runs on the default connection of
 * bravonorDbConnections, and table names are trimmed, upper-cased and quote-doubled so that
 * CreateId and GetId address the same row.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Data;

namespace BRAVONOR.DataBase.Util
{
    public class bravonorID
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; null passes
        /// through as null.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Increments first and reads afterwards, so the returned value is the one just reserved.
        /// Both run in the caller's transaction, or else in one of their own, so the incremented
        /// row stays locked until it is read and two clients never read the same value.
        /// </summary>
        public static object GetId(string nombreTabla)
        {
            #region Incremento Id

            string cmdUpdate = string.Format("UPDATE Correlativo SET UltimoGenerado = UltimoGenerado+1 WHERE NombreTabla = '{0}'", EscaparSql(nombreTabla.ToUpper().Trim()));

            #endregion Incremento Id

            string cmdSelectCaracteristicas = string.Format("SELECT UltimoGenerado,Longitud,CodigoTipoDato FROM Correlativo WHERE NombreTabla = '{0}'", EscaparSql(nombreTabla.ToUpper().Trim()));
            // Only a transaction started here is committed or rolled back here; an outer one is
            // left for its owner to finish.
            bool transaccionPropia = !bravonorDbConnections.DefaultConnection.ExisteTransaccion;
            if (transaccionPropia) bravonorDbConnections.DefaultConnection.IniciarTransaccion();
            DataTable dtt;
            try
            {
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(cmdUpdate);
                dtt = bravonorDbConnections.DefaultConnection.ObtenerDataTable(cmdSelectCaracteristicas);
                if (transaccionPropia) bravonorDbConnections.DefaultConnection.ConfirmarTransaccion();
            }
            catch (Exception)
            {
                if (transaccionPropia) bravonorDbConnections.DefaultConnection.RevertirTransaccion();
                throw;
            }
            // Stays null when no row matches, for example after Inicilizar, because the UPDATE
            // then changes nothing and the SELECT returns no rows.
            object id=null;

            foreach (DataRow item in dtt.Rows)
            {
                
                int idGenerado = Convert.ToInt32(item["UltimoGenerado"].ToString());
                int longitud = Convert.ToInt32(item["Longitud"].ToString());
                if (item["CodigoTipoDato"].ToString().Equals("C"))
                {
                    // Type C yields zero-padded text: counter 42 with Longitud 5 gives "00042".
                    // PadLeft never truncates, so 123456 with Longitud 5 stays "123456".
                    id = idGenerado.ToString().Trim().PadLeft(longitud, '0');
                }
                else
                {
                    // Any other type returns the counter as a boxed int, so callers must cast
                    // according to the configured type.
                    id = idGenerado;
                }

                
            }
            return id;
        }
        /// <summary>
        /// Shorthand for a character identifier of the given length whose counter starts at zero.
        /// </summary>
        public void CreateId(string tableName, int lenghtId)
        {
            CreateId(tableName, 0, lenghtId, "C");
        }

        /// <summary>
        /// Normalizes the arguments, then inserts a row or, if one exists, overwrites its counter,
        /// length and type and sets EstadoRegistro back to 'A'.
        /// </summary>
        public void CreateId(string nombreTabla, int numeroId, int longitudId, string tipoId)
        {
            #region Asignacion de caracteristicas al nuevo ID

            nombreTabla = nombreTabla.Trim().ToUpper();

            tipoId = tipoId.Trim().ToUpper();

            // Any type other than C or N falls back to C; for example "n " becomes N but "X"
            // becomes C.
            if (!tipoId.Equals("C") && !tipoId.Equals("N"))
            {
                tipoId = "C";
            }

            // Lengths outside 1..9 become 9, enough digits for any counter the next check allows.
            if (longitudId <= 0 || longitudId > 9)
            {
                longitudId = 9;
            }

            // Out-of-range start values become 0; because GetId increments before it reads, the
            // first id handed out is then 1.
            if (numeroId <= 0 || numeroId > 999999999)
            {
                numeroId = 0;
            }

            #endregion Asignacion de caracteristicas al nuevo ID

            string sqlSelectID = string.Format("SELECT EstadoRegistro FROM Correlativo WHERE NombreTabla = '{0}'", EscaparSql(nombreTabla));
            #region Insertando Id

            if (bravonorDbConnections.DefaultConnection.ObtenerDataTable(sqlSelectID).Rows.Count == 0)
            {
                string placesFields = "NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato,EstadoRegistro,EstadoSincronizacion,FechaCreacion,UsuarioCreacion,FechaModificacion,UsuarioModificacion";
                // Server time in "s" format fills both date columns, and the connected user's code
                // fills both user columns; EstadoSincronizacion starts at '0'.
                string values = string.Format("'{0}',{1},{2},'{3}','A','0','{4}','{5}','{4}','{5}'",
                    EscaparSql(nombreTabla), numeroId, longitudId, tipoId,
                    bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"),
                    EscaparSql(bravonorDbConnections.UsuarioConectado.CodigoUsuario)
                    );
                string cmdInsert = string.Format("INSERT INTO Correlativo ({0}) VALUES ({1})", placesFields, values);

                bravonorDbConnections.DefaultConnection.EjecutarConsulta(cmdInsert);
            }
            else
            {
                string strValuesUpdate = string.Format("UltimoGenerado={0},Longitud={1},CodigoTipoDato='{2}',EstadoSincronizacion='0',FechaModificacion='{3}',UsuarioModificacion='{4}',EstadoRegistro='A'",
                    numeroId, longitudId, tipoId,
                    bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s"),
                    EscaparSql(bravonorDbConnections.UsuarioConectado.CodigoUsuario));

                string cmdUpdate = string.Format("UPDATE Correlativo SET {0} WHERE NombreTabla = '{1}'", strValuesUpdate, EscaparSql(nombreTabla));

                bravonorDbConnections.DefaultConnection.EjecutarConsulta(cmdUpdate);
            }

            #endregion Insertando Id
        }
        /// <summary>
        /// Deletes every counter, so GetId returns null for all tables until CreateId runs again;
        /// it is virtual so a subclass can replace it.
        /// </summary>
        public virtual void Inicilizar()
        {
            string cmdDelete = "DELETE FROM Correlativo";
            bravonorDbConnections.DefaultConnection.EjecutarConsulta(cmdDelete);
        }
    }
}
