/*
 * Loads, inserts, updates and deletes one printer row that belongs to a local, keyed by
 * IdImpresora. The constructor fixes the table name. Cargar reads the columns by name from either
 * a reader or a DataRow. Guardar chooses insert or update depending on whether the id is still
 * empty.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// There are no navigation properties. IdLocal is the field that Local's Impresoras collection
    /// filters on.
    /// </summary>
    public class Impresora : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdImpresora { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdLocal { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Marca { get; set; } = string.Empty;
        public string DireccionRed { get; set; } = string.Empty;
        public string NumeroSerie { get; set; } = string.Empty;

        public Impresora()
        {
            // Set before any loading, because the DbDataReader and DataRow constructors chain to
            // this one.
            nombreTabla = "Impresora";
        }

        public Impresora(DbDataReader dr) : this() { this.Cargar(dr); }
        public Impresora(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Every column goes through the same accessor, so the reader and DataRow paths load
        /// identical fields. A missing column makes the indexer throw.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdImpresora = Consulta.Texto(campo("IdImpresora"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdLocal = Consulta.Texto(campo("IdLocal"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Marca = Consulta.Texto(campo("Marca"));
            DireccionRed = Consulta.Texto(campo("DireccionRed"));
            NumeroSerie = Consulta.Texto(campo("NumeroSerie"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Removes the single row whose IdImpresora matches.
            Consulta.Eliminar(nombreTabla, "IdImpresora=@IdImpresora", new bravonorParametro("@IdImpresora", IdImpresora));
        }

        public override void Guardar()
        {
            // A null or empty id means the printer has not been stored. A new id is generated from
            // the table name before the parameters are built, so the insert carries that id.
            bool nuevo = string.IsNullOrEmpty(IdImpresora);
            if (nuevo)
                IdImpresora = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // Null text properties are sent as "" rather than as database nulls.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdImpresora", IdImpresora),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdLocal", IdLocal ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Marca", Marca ?? ""),
                new bravonorParametro("@DireccionRed", DireccionRed ?? ""),
                new bravonorParametro("@NumeroSerie", NumeroSerie ?? "")
            };
            // Updates use IdImpresora as the key column and rewrite every other listed column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdImpresora");
        }
    }
}
