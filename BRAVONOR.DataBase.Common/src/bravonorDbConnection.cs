using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.DataBase.Common
{
    /// <summary>
    /// Base for provider-specific connections. Each instance holds one connection and at most one
    /// open transaction, which derived classes share through these fields.
    /// </summary>
    public abstract class bravonorDbConnection
    {
        protected DbConnection connection;

        protected DbTransaction transaction;
        public abstract string ProviderName { get; }

        /// <summary>
        /// Indica si hay una transacción iniciada
        /// </summary>
        public bool ExisteTransaccion { get { return transaction != null; } }

        public abstract string Version { get; }

        public abstract DateTime FechaHoraServidor { get; }

        public abstract DataTable ObtenerDataTable(string comandoSQL);

        public abstract DataTable ObtenerDataTable(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S");

        public abstract DbDataReader ObtenerReader(string comandoSQL);

        public abstract DbDataReader ObtenerReader(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S");

        public abstract void EjecutarConsulta(string comandoSQL);

        public abstract void EjecutarConsulta(string procedimientoAlmacenado, List<bravonorParametro> parametros, string tipoConsulta = "S");

        /// <summary>
        /// Método para construir el cnxString
        /// </summary>
        public abstract string StringConnectionBuilder(string connectionString);

        /// <summary>
        /// Inicia una transacción la misma puede ser confirmada o revertida
        /// </summary>
        public virtual DbTransaction IniciarTransaccion()
        {
            // Only one transaction per instance. A second call throws until a commit or rollback
            // clears the field.
            if (transaction != null)
            {
                throw new Exception("Ya existe una transacción creada.");
            }

            //Se abre la conexion con la base de datos
            if (connection.State != ConnectionState.Open)
            {
                // BeginTransaction needs an open connection. One that is already open is reused as
                // it is.
                connection.Open();
            }

            //se inicia la transacción
            transaction = connection.BeginTransaction();

            return transaction;
        }

        /// <summary>
        /// Revierte la transacción actualmente creada
        /// </summary>
        public virtual void RevertirTransaccion()
        {
            if (transaction != null)
            {
                try
                {
                    transaction.Rollback();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    transaction.Dispose();
                    // Clearing the field, even when the rollback failed, lets IniciarTransaccion
                    // start a new transaction afterwards.
                    transaction = null;
                    // The connection is closed whether or not the rollback succeeded, even if it
                    // was already open before the transaction began.
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                }
            }
            else
            {
                throw new Exception("No existe una transacción.");
            }
        }

        /// <summary>
        /// Confirma la transacción actualmente creada
        /// </summary>
        public virtual void ConfirmarTransaccion()
        {
            if (transaction != null)
            {
                try
                {
                    transaction.Commit();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    transaction.Dispose();
                    // Clearing the field, even when the commit failed, lets IniciarTransaccion
                    // start a new transaction afterwards.
                    transaction = null;
                    // The connection is closed whether or not the commit succeeded, so each
                    // transaction ends with it closed.
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                }
            }
            else
            {
                throw new Exception("No existe una transacción.");
            }
        }

        /// <summary>
        /// Inicia, ejecuta, confirma o revierte una transacción
        /// como String[] se envía comandos SQL
        /// </summary>
        public void EjecutarTransaccion(params string[] sqlCommands)
        {
            // This is called before the try, so if it fails there is nothing to roll back. With no
            // commands, an empty transaction is started and committed.
            IniciarTransaccion();

            try
            {
                foreach (var sql in sqlCommands)
                {
                    // Whether a command joins the transaction depends on how the derived class
                    // implements EjecutarConsulta.
                    EjecutarConsulta(sql);
                }
                
                ConfirmarTransaccion();
            }
            catch (Exception)
            {
                // If the rollback itself throws, that exception replaces the one being rethrown.
                RevertirTransaccion();

                throw;
            }
        }
    }
}
