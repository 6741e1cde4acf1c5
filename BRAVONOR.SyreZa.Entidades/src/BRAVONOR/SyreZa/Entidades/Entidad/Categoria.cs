/*
 * Maps a category row, which belongs to a family, to and from its table. Both constructors feed
 * one column mapping, and the Familia property resolves the family record from IdFamilia on
 * demand. Guardar inserts with a generated id when IdCategoria is empty and otherwise updates the
 * row keyed by IdCategoria.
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
    public class Categoria : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdCategoria { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdFamilia { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Color { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        /// <summary>
        /// Cache for the Familia property; there is no setter, so only the getter fills it.
        /// </summary>
        private Familia familia;
        public Familia Familia
        {
            // Navegar receives the cached value, the current IdFamilia, the key selector and a
            // fresh collection and filter for the lookup. Its result is written back into the
            // field so later reads reuse it.
            get { return familia = Consulta.Navegar(familia, IdFamilia, x => x.IdFamilia, new Familias(), new FiltroFamilia { IdFamilia = IdFamilia }); }
        }

        public Categoria()
        {
            nombreTabla = "Categoria";
        }

        public Categoria(DbDataReader dr) : this() { this.Cargar(dr); }
        public Categoria(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both Cargar overloads pass a column lookup here, so the mapping of the eight columns is
        /// written once for readers and data rows.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdCategoria = Consulta.Texto(campo("IdCategoria"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdFamilia = Consulta.Texto(campo("IdFamilia"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Abreviatura = Consulta.Texto(campo("Abreviatura"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
            Color = Consulta.Texto(campo("Color"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdCategoria=@IdCategoria", new bravonorParametro("@IdCategoria", IdCategoria));
        }

        public override void Guardar()
        {
            // A null or empty IdCategoria marks a new record. The generated id is set on the
            // object before the insert, so callers can read it afterwards; null text properties
            // are sent as empty strings.
            bool nuevo = string.IsNullOrEmpty(IdCategoria);
            if (nuevo)
                IdCategoria = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdCategoria", IdCategoria),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdFamilia", IdFamilia ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@Color", Color ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdCategoria");
        }
    }
}
