/*
 * Stores a brand, with an optional logo image. Cargar reads all columns by name from either a
 * reader or a DataRow. Guardar generates IdMarca when it is empty and inserts; otherwise it
 * updates by IdMarca. Eliminar deletes by that id.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Marca : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdMarca { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        /// <summary>
        /// Raw image bytes. Null means there is no logo, and Guardar then sends a database null.
        /// </summary>
        public byte[] Logo { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        public Marca()
        {
            // Both loading constructors chain here, so the table name is set before Cargar.
            nombreTabla = "Marca";
        }

        public Marca(DbDataReader dr) : this() { this.Cargar(dr); }
        public Marca(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdMarca = Consulta.Texto(campo("IdMarca"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Abreviatura = Consulta.Texto(campo("Abreviatura"));
            Descripcion = Consulta.Texto(campo("Descripcion"));
            // Consulta.Bytes converts the column value into the byte array.
            Logo = Consulta.Bytes(campo("Logo"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            // Deletes only the brand whose IdMarca matches.
            Consulta.Eliminar(nombreTabla, "IdMarca=@IdMarca", new bravonorParametro("@IdMarca", IdMarca));
        }

        public override void Guardar()
        {
            // A null or empty id means insert, with a freshly generated IdMarca.
            bool nuevo = string.IsNullOrEmpty(IdMarca);
            if (nuevo)
                IdMarca = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            // The logo is cast to object so that ?? can fall back to DBNull.Value. Text fields
            // fall back to "" instead.
            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdMarca", IdMarca),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? ""),
                new bravonorParametro("@Descripcion", Descripcion ?? ""),
                new bravonorParametro("@Logo", (object)Logo ?? DBNull.Value)
            };
            // Updates use IdMarca as the key column.
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdMarca");
        }
    }
}
