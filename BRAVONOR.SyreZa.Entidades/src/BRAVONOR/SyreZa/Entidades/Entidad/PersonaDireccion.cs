/*
 * Stores one address of a person under the key IdPersona plus Item, and derives the district,
 * province and department from IdUbigeo. Guardar numbers an address with Item 0 through
 * Relaciones.Siguiente, then replaces the row by deleting the key and inserting every field.
 * Persona.Guardar assigns the numbers itself before calling Guardar for each address. The three
 * Ubigeo properties call Ubigeo.Obtener on every read and keep nothing on the instance.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Direccion de una persona (clave IdPersona + Item); hijo de Persona.
    /// </summary>
    public class PersonaDireccion : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdPersona { get; set; } = string.Empty;
        public int Item { get; set; }
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdUbigeo { get; set; } = string.Empty;
        public string Direccion { get; set; } = string.Empty;
        public string Urbanizacion { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Coordenada { get; set; } = string.Empty;
        /// <summary>
        /// A new address is saved as active unless Activo is changed.
        /// </summary>
        public string Activo { get; set; } = "S";

        /// <summary>
        /// El ubigeo tiene 6 digitos: 2 del departamento, 2 de la provincia y 2 del distrito.
        /// </summary>
        public Ubigeo Distrito { get { return Ubigeo.Obtener(IdUbigeo); } }
        /// <summary>
        /// This keeps the first four digits and pads with zeros to six: IdUbigeo "150101" looks up
        /// "150100". An id shorter than four characters looks up "" instead of reaching Substring.
        /// </summary>
        public Ubigeo Provincia { get { return Ubigeo.Obtener(IdUbigeo.Length < 4 ? "" : IdUbigeo.Substring(0, 4).PadRight(6, '0')); } }
        /// <summary>
        /// This does the same with two digits: "150101" becomes "150000". Anything shorter than two
        /// characters looks up "".
        /// </summary>
        public Ubigeo Departamento { get { return Ubigeo.Obtener(IdUbigeo.Length < 2 ? "" : IdUbigeo.Substring(0, 2).PadRight(6, '0')); } }

        public PersonaDireccion()
        {
            nombreTabla = "PersonaDireccion";
        }

        public PersonaDireccion(DbDataReader dr) : this() { this.Cargar(dr); }
        public PersonaDireccion(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdPersona = Consulta.Texto(campo("IdPersona"));
            Item = Consulta.Entero(campo("Item"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdUbigeo = Consulta.Texto(campo("IdUbigeo"));
            Direccion = Consulta.Texto(campo("Direccion"));
            Urbanizacion = Consulta.Texto(campo("Urbanizacion"));
            Telefono = Consulta.Texto(campo("Telefono"));
            Coordenada = Consulta.Texto(campo("Coordenada"));
            Activo = Consulta.Texto(campo("Activo"));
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
            // Item is assigned before the parameter list is built, so Clave, used for both the
            // delete and the insert, carries the final number.
            if (Item == 0)
                Item = Relaciones.Siguiente(nombreTabla, "Item", new bravonorParametro("@IdPersona", IdPersona));
            List<bravonorParametro> parametros = new List<bravonorParametro>(Clave())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdUbigeo", IdUbigeo ?? ""),
                new bravonorParametro("@Direccion", Direccion ?? ""),
                new bravonorParametro("@Urbanizacion", Urbanizacion ?? ""),
                new bravonorParametro("@Telefono", Telefono ?? ""),
                new bravonorParametro("@Coordenada", Coordenada ?? ""),
                new bravonorParametro("@Activo", Activo ?? "")
            };
            // Deleting and then inserting makes Guardar behave the same for new and existing
            // addresses. Two addresses with the same Item end as one row, the one saved last.
            Consulta.Borrar(nombreTabla, Clave());
            Consulta.Insertar(nombreTabla, parametros);
        }
    }
}
