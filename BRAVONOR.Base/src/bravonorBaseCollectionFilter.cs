/*
 * Abstract base with the same state and behaviour as the unfiltered collection: one list of T, the
 * connected user's code copied at construction, and the server time as text. Subclasses fill the
 * list through either Buscar overload, and the filtered overload takes a value of type F. Callers
 * then index, count or enumerate the list and change it with the virtual add, remove and replace
 * methods. Dispose clears the list and sets it to null, so it has to be the last call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BRAVONOR.DataBase;

namespace BRAVONOR.Base
{
    /// <summary>
    /// Same as bravonorBaseCollection but adds a filter type F for Buscar and in-place replacement
    /// through Actualizar.
    /// </summary>
    public abstract class bravonorBaseCollectionFilter<T, F> : IEnumerable<T>, IDisposable
    {
        protected string nombreTabla = string.Empty;
        protected List<T> lista = new List<T>();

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
                    // Any exception here is swallowed and the empty string is returned, so callers
                    // must treat an empty value as an unknown time.
                    fechaHora = bravonorDbConnections.DefaultConnection.FechaHoraServidor.ToString("s");
                }
                catch (Exception ex)
                {
                }
                return fechaHora;
            }

        }

        #region Metodos Generales

        public abstract int Buscar();
        public abstract int Buscar(F filtro);

        /// <summary>
        /// The indexer is read-only. An out-of-range index throws ArgumentOutOfRangeException from
        /// List, and replacing an item goes through Actualizar.
        /// </summary>
        public T this[int index]
        {
            get
            {
                return lista[index];
            }
        }

        public int Count
        {
            get
            {
                return lista.Count;
            }
        }

        public virtual void Agregar(T item)
        {
            lista.Add(item);
        }

        public virtual void AgregarRango(IEnumerable<T> item)
        {
            lista.AddRange(item);
        }

        public virtual void Quitar(int index)
        {
            lista.RemoveAt(index);
        }

        /// <summary>
        /// Replaces the item in place without changing Count, so the index must already exist. It
        /// cannot append at an index equal to Count.
        /// </summary>
        public virtual void Actualizar(int index, T item)
        {
            lista[index] = item;
        }

        /// <summary>
        /// Adding or removing items while a foreach is running makes the List enumerator throw
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        public virtual void Dispose()
        {
            if (lista != null)
            {
                lista.Clear();
                lista = null;
            }
        }

        #endregion
    }
}
