/*
 * Stores one contact of a person under the key IdPersona plus Item. Clave builds that pair for
 * Eliminar and Guardar. Guardar first gives an Item of 0 the next number from Relaciones.Siguiente
 * for the person. It then deletes any row with that key and inserts all fields. Persona.Guardar
 * numbers new contacts itself before calling Guardar, so the Relaciones path is taken only when a
 * contact is saved on its own.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Contacto de una persona (clave IdPersona + Item); hijo de Persona.
    /// </summary>
    public class PersonaContacto : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdPersona { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Cargo { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string CorreoElectronico { get; set; } = string.Empty;

        public PersonaContacto()
        {
            nombreTabla = "PersonaContacto";
        }

        public PersonaContacto(DbDataReader dr) : this() { this.Cargar(dr); }
        public PersonaContacto(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdPersona = Consulta.Texto(campo("IdPersona"));
            Item = Consulta.Entero(campo("Item"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Cargo = Consulta.Texto(campo("Cargo"));
            Telefono = Consulta.Texto(campo("Telefono"));
            CorreoElectronico = Consulta.Texto(campo("CorreoElectronico"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        private bravonorParametro[] Clave()
        {
            return new[] { new bravonorParametro("@IdPersona", IdPersona), new bravonorParametro("@Item", Item) };
        }

        public override void Eliminar()
        {
            Consulta.Borrar(nombreTabla, Clave());
        }

        /// <summary>
        /// Reemplaza la fila de la clave (borrar + insertar); con Item 0 toma el siguiente de la persona.
        /// </summary>
        public override void Guardar()
        {
            // The number must be fixed before Clave runs below, because the delete and the insert
            // both use the key as it stands at that moment.
            if (Item == 0)
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdPersona", IdPersona));
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Cargo", Cargo ?? ""),
                new bravonorParametro("@Telefono", Telefono ?? ""),
                new bravonorParametro("@CorreoElectronico", CorreoElectronico ?? "")
            };
            // Because the delete matches the key, two contacts saved with the same Item leave only
            // the one saved last.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
