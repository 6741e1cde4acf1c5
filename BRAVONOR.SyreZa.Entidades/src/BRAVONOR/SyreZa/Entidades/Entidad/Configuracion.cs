/*
 * Maps one row of the Configuracion table, a Codigo and Valor pair tied to an IdEmpresa, to an
 * object and back. Both row constructors run one private Cargar through a column-name lookup.
 * Guardar chooses between insert and update by whether IdConfiguracion is still empty.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Configuracion : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdConfiguracion { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Codigo { get; set; } = string.Empty;
        public string Valor { get; set; } = string.Empty;

        /// <summary>
        /// The table name set here is the one that Eliminar, Guardar and the id generator all use.
        /// </summary>
        public Configuracion()
        {
            nombreTabla = "Configuracion";
        }

        public Configuracion(DbDataReader dr) : this() { this.Cargar(dr); }
        public Configuracion(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdConfiguracion = Consulta.Texto(campo("IdConfiguracion"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Codigo = Consulta.Texto(campo("Codigo"));
            Valor = Consulta.Texto(campo("Valor"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdConfiguracion=@IdConfiguracion", new bravonorParametro("@IdConfiguracion", IdConfiguracion));
        }

        public override void Guardar()
        {
            // An empty id marks a record never saved. The id is filled from the generator keyed by
            // table name before the parameter list is built, so the insert carries the new id and
            // the object keeps it afterwards; a second Guardar on the same object then updates.
            bool nuevo = string.IsNullOrEmpty(IdConfiguracion);
            if (nuevo)
                IdConfiguracion = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdConfiguracion", IdConfiguracion),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Codigo", Codigo ?? ""),
                new bravonorParametro("@Valor", Valor ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdConfiguracion");
        }
    }
}
