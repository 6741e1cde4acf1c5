/*
 * Implements the database connection contract for SQL Server by running every query over one
 * shared SqlConnection and an optional shared transaction held by the base class. Each query
 * method opens the connection if needed, builds a SqlCommand as plain text or a stored procedure,
 * attaches the pending transaction when one is set, then executes it. When no transaction is
 * active, the non-reader methods close the connection in their finally block, so each call stands
 * alone. Reader methods instead leave the connection to the returned reader. The server clock is
 * read through the same DataTable path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using BRAVONOR.DataBase.Common;
using System.Windows.Forms;

namespace BRAVONOR.DataBase.Sql
{
    public class bravonorSql : bravonorDbConnection
    {
        /// <summary>
        /// Resolves to the SqlConnection namespace string, "System.Data.SqlClient", taken from the
        /// type itself.
        /// </summary>
        public override string ProviderName => typeof(SqlConnection).Namespace;
        public override DateTime FechaHoraServidor
        {
            get
            {
                // Stays at default(DateTime), 0001-01-01 00:00:00, if the query returns no rows.
                DateTime resultado = default;
                // Going through ObtenerDataTable means this getter opens and closes the connection
                // like any other query, and joins the active transaction if there is one.
                using (DataTable dtResultado = ObtenerDataTable("SELECT GETDATE()"))
                {
                    foreach (DataRow row in dtResultado.Rows)
                    {
                        // GETDATE returns one row, so the loop assigns once; with several rows the
                        // last one would win.
                        resultado = (DateTime)row[0];
                    }
                }
                return resultado;
            }
        }
        public override string Version => "1.0.0";

        public bravonorSql(string connectionString)
        {
            // Only creates the connection; it is opened lazily by the first query method that
            // runs.
            connection = new SqlConnection(connectionString);
        }
        // Ejecutar consulta - comando sql
        public override void EjecutarConsulta(string comandoSQL)
        {
            try
            {
                // Under a transaction the connection stays open between calls, so this check
                // avoids opening it a second time.
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                using var command = (SqlCommand)connection.CreateCommand();
                command.CommandText = comandoSQL;
                command.CommandType = CommandType.Text;

                if (transaction != null)
                {
                    // The base-class transaction is cast to SqlTransaction, so it must have been
                    // started on this same SqlConnection for the command to run.
                    command.Transaction = (SqlTransaction)transaction;
                }

                // Execute the command
                command.ExecuteNonQuery();
            }
            catch (SqlException) { throw; }
            finally
            {
                // Closing is skipped while a transaction is active, because closing the connection
                // would end the pending transaction before commit or rollback.
                if (transaction == null) { if (connection.State != ConnectionState.Closed) { connection.Close(); } }
            }
        }

        // Ejecutar consulta - procedimiento almacenado
        public override void EjecutarConsulta(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            try
            {
                // Construir consulta ejecutable
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                using var command = (SqlCommand)connection.CreateCommand();
                command.CommandText = procedimientoAlmacenado;
                // Only the exact, case-sensitive value "S" selects a stored procedure; any other
                // value runs the text as a statement, with the parameters still bound.
                command.CommandType = tipoConsulta == "S" ? CommandType.StoredProcedure : CommandType.Text;

                foreach (var parametro in parametros)
                {
                    // AddWithValue infers the SQL type from the runtime type of Valor. An empty
                    // list adds nothing, and a null list makes the foreach throw
                    // NullReferenceException.
                    command.Parameters.AddWithValue(parametro.Nombre, parametro.Valor);
                }

                if (transaction != null)
                {
                    command.Transaction = (SqlTransaction)transaction;
                }

                // Execute the command
                command.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                // Rethrowing keeps the original stack trace, and the finally block still closes
                // the connection first when no transaction is active.
                throw;
            }
            finally
            {
                if (transaction == null) { if (connection.State != ConnectionState.Closed) { connection.Close(); } }
            }
        }

        // Obtiene el contenido de la consulta en datatable
        public override DataTable ObtenerDataTable(string comandoSQL)
        {
            // Fill adds columns and rows to this table, so a query that matches nothing returns an
            // empty table rather than null.
            DataTable dtResultado = new DataTable();

            try
            {
                // Construir consulta ejecutable
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                // The connection is already open at this point, so Fill leaves it open and the
                // closing stays with the finally block below.
                using var adaptador = new SqlDataAdapter();

                adaptador.SelectCommand = (SqlCommand)connection.CreateCommand();
                adaptador.SelectCommand.CommandText = comandoSQL;
                adaptador.SelectCommand.CommandType = CommandType.Text;

                if (transaction != null)
                {
                    adaptador.SelectCommand.Transaction = (SqlTransaction)transaction;
                }

                // Execute the command and load results into DataTable
                adaptador.Fill(dtResultado);
            }
            catch (SqlException)
            {
                throw;
            }
            finally
            {
                if (transaction == null) { if (connection.State != ConnectionState.Closed) { connection.Close(); } }
            }

            return dtResultado;
        }

        // Obtiene el contenido de la consulta en datatable
        public override DataTable ObtenerDataTable(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            DataTable dtResultado = new DataTable();

            try
            {
                // Construir consulta ejecutable
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                using var adaptador = new SqlDataAdapter();

                adaptador.SelectCommand = (SqlCommand)connection.CreateCommand();
                adaptador.SelectCommand.CommandText = procedimientoAlmacenado;
                // Uses the same "S" rule as EjecutarConsulta: stored procedure for "S", plain text
                // for anything else.
                adaptador.SelectCommand.CommandType = tipoConsulta == "S" ? CommandType.StoredProcedure : CommandType.Text;

                foreach (var parametro in parametros)
                {
                    adaptador.SelectCommand.Parameters.AddWithValue(parametro.Nombre, parametro.Valor);
                }

                if (transaction != null)
                {
                    adaptador.SelectCommand.Transaction = (SqlTransaction)transaction;
                }

                // Execute the command and load results into DataTable
                adaptador.Fill(dtResultado);
            }
            catch (SqlException)
            {
                throw;
            }
            finally
            {
                if (transaction == null){ if (connection.State != ConnectionState.Closed) { connection.Close(); }}
            }

            return dtResultado;
        }

        // Devolver un lector
        public override DbDataReader ObtenerReader(string comandoSQL)
        {
            // There is no finally here, because closing the connection would invalidate the reader
            // being returned to the caller.
            DbDataReader reader = null;

            try
            {
                // Construir consulta ejecutable
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                using var command = (SqlCommand)connection.CreateCommand();
                command.CommandText = comandoSQL;
                command.CommandType = CommandType.Text;
                if (transaction != null)
                {
                    command.Transaction = (SqlTransaction)transaction;
                    // Default behaviour keeps the connection open after the reader closes, so
                    // later commands can still use the same transaction.
                    reader = command.ExecuteReader(CommandBehavior.Default);
                }
                else
                {
                    // With CloseConnection, disposing the reader also closes the connection, so
                    // the caller must close or dispose it to release the connection.
                    reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                }
            }
            catch (SqlException)
            {
                throw;
            }

            return reader;
        }

        // Devolver un lector - procedimiento alamcenado y parámetros
        public override DbDataReader ObtenerReader(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S")
        {
            DbDataReader reader = null;

            try
            {
                // Construir consulta ejecutable
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }

                using var command = (SqlCommand)connection.CreateCommand();
                command.CommandText = procedimientoAlmacenado;
                command.CommandType = tipoConsulta == "S" ? CommandType.StoredProcedure : CommandType.Text;

                foreach (var parametro in parametros)
                {
                    command.Parameters.AddWithValue(parametro.Nombre, parametro.Valor);
                }

                if (transaction != null)
                {
                    command.Transaction = (SqlTransaction)transaction;
                    // Follows the same rule as the text overload: under a transaction the
                    // connection outlives the reader, otherwise the reader owns the connection.
                    reader = command.ExecuteReader(CommandBehavior.Default);
                }
                else
                {
                    reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                }
            }
            catch (SqlException)
            {
                throw;
            }

            return reader;
        }

        // StringConnection
        public override string StringConnectionBuilder(string connectionString)
        {
            // Generador de la cadena de conexión
            ViewConnectionStringBuilder viewConnection = new ViewConnectionStringBuilder(connectionString);

            // Mostrar consulta
            if (viewConnection.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result replaces the string; if the dialog is cancelled or closed, the
                // caller gets its input back unchanged.
                connectionString = viewConnection.ConnectionStringGenerated;
            }

            return connectionString;
        }
    }
}
