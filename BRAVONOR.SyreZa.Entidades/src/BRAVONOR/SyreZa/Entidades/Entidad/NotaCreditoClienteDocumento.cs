/*
 * Links a customer credit note to one sale it affects, stored as a row keyed by the pair
 * IdNotaCreditoCliente and IdVenta. Claves builds that pair, and every write uses it: Eliminar
 * filters on both columns, Insertar sends only those two values, and Guardar deletes the pair
 * before inserting it again. The Venta property resolves the linked sale on demand through
 * Consulta.Navegar.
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
    /// <summary>
    /// Venta afectada por una nota de credito (clave IdNotaCreditoCliente + IdVenta).
    /// </summary>
    public class NotaCreditoClienteDocumento : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdNotaCreditoCliente { get; set; } = string.Empty;
        public string IdVenta { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        private Venta venta;
        /// <summary>
        /// Each read passes the cached venta field, IdVenta and a FiltroVenta on that id to
        /// Consulta.Navegar, and keeps the result in the field.
        /// </summary>
        public Venta Venta { get { return venta = Consulta.Navegar(venta, IdVenta, x => x.IdVenta, new Ventas(), new FiltroVenta { IdVenta = IdVenta }); } }

        public NotaCreditoClienteDocumento()
        {
            nombreTabla = "NotaCreditoClienteDocumento";
        }

        public NotaCreditoClienteDocumento(DbDataReader dr) : this() { this.Cargar(dr); }
        public NotaCreditoClienteDocumento(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdNotaCreditoCliente = Consulta.Texto(campo("IdNotaCreditoCliente"));
            IdVenta = Consulta.Texto(campo("IdVenta"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        private bravonorParametro[] Claves()
        {
            // Null ids become "", so the delete and the insert both receive the same pair of
            // values.
            return new[] { new bravonorParametro("@IdNotaCreditoCliente", IdNotaCreditoCliente ?? ""), new bravonorParametro("@IdVenta", IdVenta ?? "") };
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdNotaCreditoCliente=@IdNotaCreditoCliente AND IdVenta=@IdVenta", Claves());
        }

        internal void Insertar()
        {
            Consulta.Insertar(nombreTabla, new List<bravonorParametro>(Claves()));
        }

        /// <summary>
        /// La fila solo tiene clave: se reemplaza.
        /// </summary>
        public override void Guardar()
        {
            // Because the key is deleted first, Guardar can be repeated. Saving a pair ends with a
            // single row for it, whether or not that row was there before.
            Consulta.Borrar(nombreTabla, Claves());
            Insertar();
        }
    }
}
