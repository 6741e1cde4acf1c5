/*
 * Maps a row of the Almacen table to an object and writes it back through Consulta. Loading reads
 * each column by name from a reader or a DataRow, and turns nulls into empty text or 1900-01-01.
 * Guardar inserts when IdAlmacen is empty, after taking a new id, and otherwise updates by
 * IdAlmacen. Eliminar only marks the row as deleted. The Local property fetches the related local
 * on demand and keeps it while IdLocal stays the same.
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
    public class Almacen : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdAlmacen { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string IdUsuarioAlmacen { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Anexo { get; set; } = string.Empty;
        /// <summary>
        /// 1900-01-01 is the value Consulta.Fecha returns for a null column, and
        /// Consulta.FechaVacia treats it as an empty date.
        /// </summary>
        public DateTime FechaInventario { get; set; } = new DateTime(1900, 1, 1);

        private Local local;
        public Local Local
        {
            // Storing the result back in the field caches it, so a later read with the same
            // IdLocal returns it without a query. After IdLocal changes, the next read searches
            // again, and an empty or unknown id gives an empty Local, not null.
            get { return local = Consulta.Navegar(local, IdLocal, l => l.IdLocal, new Locales(), new FiltroLocal { IdLocal = IdLocal }); }
        }

        public Almacen()
        {
            nombreTabla = "Almacen";
        }

        public Almacen(DbDataReader dr) : this() { this.Cargar(dr); }
        public Almacen(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdAlmacen = Consulta.Texto(campo("IdAlmacen"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            IdUsuarioAlmacen = Consulta.Texto(campo("IdUsuarioAlmacen"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Anexo = Consulta.Texto(campo("Anexo"));
            FechaInventario = Consulta.Fecha(campo("FechaInventario"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdAlmacen=@IdAlmacen", new bravonorParametro("@IdAlmacen", IdAlmacen));
        }

        public override void Guardar()
        {
            // An empty id marks a new record. The generated id is stored before the parameters are
            // built so the insert uses it.
            bool nuevo = string.IsNullOrEmpty(IdAlmacen);
            if (nuevo)
                IdAlmacen = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdAlmacen", IdAlmacen),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@IdUsuarioAlmacen", IdUsuarioAlmacen ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Anexo", Anexo ?? ""),
                new bravonorParametro("@FechaInventario", FechaInventario)
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdAlmacen");
        }
    }
}
