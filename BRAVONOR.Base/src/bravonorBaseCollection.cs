/*
 * Abstract base for typed in-memory lists. A subclass implements Buscar to fill the protected
 * list, and callers then read items by index or with foreach and change them with the virtual add
 * and remove methods. Each instance also carries the connected user's code, captured when it is
 * built, and gives the server time as text. Dispose empties and drops the list, so it must be the
 * last call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BRAVONOR.DataBase;

namespace BRAVONOR.Base
{
    public abstract class bravonorBaseCollection<T> : IEnumerable<T>, IDisposable
    {
        protected string nombreTabla = string.Empty;
        protected List<T> lista = new List<T>();

        /// <summary>
        /// Read once from the shared connection when the instance is built, so later changes there
        /// do not reach this copy; the setter can replace it.
        /// </summary>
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
                    // Any exception from the connection or the formatting is swallowed, and the
                    // getter returns the empty string.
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

        public IEnumerator<T> GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lista.GetEnumerator();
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
            // Later items shift down by one: with three items, Quitar(0) moves the item that was
            // at index 1 to index 0.
            lista.RemoveAt(index);
        }

        public virtual void Dispose()
        {
            // The null check makes a second Dispose do nothing. After the first one, Count, the
            // indexer and enumeration throw because lista is null.
            if (lista != null)
            {
                lista.Clear();
                lista = null;
            }
        }

        #endregion
    }
}
