/*
 * Maps a product family, which belongs to a company and to a Clase, to and from the Familia table.
 * Rows load through one private Cargar. Guardar inserts with a generated id when IdFamilia is
 * empty and otherwise updates by IdFamilia, and Eliminar deletes by the same id. The Clase
 * property resolves the parent through Consulta.Navegar, caching the result in a field.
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
    public class Familia : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdFamilia { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdClase { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        /// <summary>
        /// Kept as free text; no format is enforced in this class.
        /// </summary>
        public string Color { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        /// <summary>
        /// Each read of Clase passes this cached value, the current IdClase, the key selector, a
        /// new Clases collection and a filter on IdClase to Consulta.Navegar, then stores what it
        /// returns.
        /// </summary>
        private Clase clase;
        public Clase Clase
        {
            get { return clase = Consulta.Navegar(clase, IdClase, x => x.IdClase, new Clases(), new FiltroClase { IdClase = IdClase }); }
        }

        public Familia()
        {
            nombreTabla = "Familia";
        }

        /// <summary>
        /// Chains to the parameterless constructor, so nombreTabla is set before the row is loaded.
        /// </summary>
        public Familia(DbDataReader dr) : this() { this.Cargar(dr); }
        public Familia(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdFamilia = Consulta.Texto(campo("IdFamilia"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdClase = Consulta.Texto(campo("IdClase"));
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
            Consulta.Eliminar(nombreTabla, "IdFamilia=@IdFamilia", new bravonorParametro("@IdFamilia", IdFamilia));
        }

        public override void Guardar()
        {
            // A null or empty IdFamilia selects insert. The new id comes from the generator keyed
            // by table name and stays on the object, so the next save updates.
            bool nuevo = string.IsNullOrEmpty(IdFamilia);
            if (nuevo)
                IdFamilia = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdFamilia", IdFamilia),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdClase", IdClase ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@Color", Color ?? "")
            };
            // The update is matched on the IdFamilia column, and the remaining parameters are the
            // values written. Text fields that are null are sent as empty strings.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdFamilia");
        }
    }
}
