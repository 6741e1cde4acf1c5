/*
 * Maps a bank row to and from its table and owns the bank's list of accounts. Rows come in through
 * the two constructors, which share one column-to-property mapping. Guardar inserts or updates
 * depending on whether IdBanco is empty. Then, only if the accounts collection was loaded or
 * assigned, it deletes the stored accounts and reinserts the current ones under this bank's id.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.SyreZa.Entidades.Coleccion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    public class Banco : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdBanco { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Abreviatura { get; set; } = string.Empty;
        public string EstadoRegistro { get; set; } = "A";

        /// <summary>
        /// Stays null until the property is read or set; Guardar treats null as the signal to leave
        /// the stored accounts untouched.
        /// </summary>
        private CuentasBancarias cuentasBancarias;
        public CuentasBancarias CuentasBancarias
        {
            get
            {
                // The first read loads the accounts filtered by the current IdBanco, and later
                // reads return the same collection. Just reading the property before Guardar is
                // enough to make Guardar delete and reinsert every account.
                if (cuentasBancarias == null)
                {
                    cuentasBancarias = new CuentasBancarias(IdBanco);
                    cuentasBancarias.Buscar();
                }
                return cuentasBancarias;
            }
            set { cuentasBancarias = value; }
        }

        public Banco()
        {
            nombreTabla = "Banco";
        }

        public Banco(DbDataReader dr) : this() { this.Cargar(dr); }
        public Banco(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        /// <summary>
        /// Both Cargar overloads pass a lookup by column name here, so the five columns are mapped
        /// once for readers and data rows; every listed column must exist in the source.
        /// </summary>
        private void Cargar(Func<string, object> campo)
        {
            IdBanco = Consulta.Texto(campo("IdBanco"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            Nombre = Consulta.Texto(campo("Nombre"));
            Abreviatura = Consulta.Texto(campo("Abreviatura"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdBanco=@IdBanco", new bravonorParametro("@IdBanco", IdBanco));
        }

        /// <summary>
        /// Inserta o actualiza el banco y reemplaza sus cuentas asignadas o cargadas. No abre transaccion.
        /// </summary>
        public override void Guardar()
        {
            // An empty or null IdBanco means a new row. The id is generated before the parameters
            // are built so that the insert and the reinserted accounts use the same value.
            bool nuevo = string.IsNullOrEmpty(IdBanco);
            if (nuevo)
                IdBanco = DataBase.Util.bravonorID.GetId(nombreTabla).ToString();

            List<bravonorParametro> parametros = new List<bravonorParametro>
            {
                new bravonorParametro("@IdBanco", IdBanco),
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@Nombre", Nombre ?? ""),
                new bravonorParametro("@Abreviatura", Abreviatura ?? "")
            };
            if (nuevo)
                Consulta.Insertar(nombreTabla, parametros);
            else
                Consulta.Actualizar(nombreTabla, parametros, "IdBanco");

            if (cuentasBancarias != null)
            {
                Consulta.Borrar("CuentaBancaria", new bravonorParametro("@IdBanco", IdBanco));
                foreach (CuentaBancaria cuenta in cuentasBancarias)
                {
                    cuenta.IdBanco = IdBanco;
                    cuenta.Insertar();
                }
            }
        }
    }
}
