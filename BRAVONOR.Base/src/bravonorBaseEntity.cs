/*
 * Abstract base for single records. Subclasses implement saving, deleting and syncing, and load
 * their fields from either a DbDataReader or a DataRow. Each instance copies the connected user's
 * code when it is created and reports error and warning flags.
 */
using System;
using System.Data;
using System.Data.Common;
using BRAVONOR.DataBase;

namespace BRAVONOR.Base
{
    public abstract class bravonorBaseEntity
    {
        protected string nombreTabla = string.Empty;
        /// <summary>
        /// Starts false, and nothing in this class sets it, so HasError shows only what a subclass
        /// stores.
        /// </summary>
        protected bool hasError = false;
        protected bool hasWarning = false;

        #region Propiedades
        private string usuarioConectado = bravonorDbConnections.UsuarioConectado.CodigoUsuario;
        public string UsuarioConectado
        {
            get
            {
                return usuarioConectado;
            }
            set
            {
                usuarioConectado = value;
            }
        }

        public string FechaHoraServidor
        {
            get
            {
                string fechaHora = string.Empty;
                try
                {
                    fechaHora = bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s");
                }
                catch (Exception ex)
                {
                    // Unlike the collection classes, a failed server-time read is recorded here.
                    // HasWarning becomes true and stays true, because nothing in this class resets
                    // it.
                    this.hasWarning = true;
                }
                return fechaHora;
            }
        }

        public bool HasError
        {
            get
            {
                return this.hasError;
            }
        }

        public bool HasWarning
        {
            get
            {
                return this.hasWarning;
            }
        }
        #endregion
        #region Metodos Generales
        public abstract void Guardar();
        public abstract void Eliminar();
        public abstract void Sincronizar();
        protected abstract void Cargar(DbDataReader dr);
        protected abstract void Cargar(DataRow dr);
        #endregion
    }
}
