/*
 * Persists a bank account whose key is the pair IdBanco plus NumeroCuenta, both set by the caller
 * rather than generated. The reader and DataRow constructors share one private Cargar. Saving
 * never updates in place: Guardar deletes the row with the same key pair and then inserts the
 * current values. Claves supplies that key pair to the delete, to the insert and to Eliminar
 * alike.
 */
using BRAVONOR.DataBase.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRAVONOR.SyreZa.Entidades.Entidad
{
    /// <summary>
    /// Cuenta de un banco (clave IdBanco + NumeroCuenta).
    /// </summary>
    public class CuentaBancaria : BRAVONOR.Base.bravonorBaseEntity
    {
        public string IdBanco { get; set; } = string.Empty;
        public string NumeroCuenta { get; set; } = string.Empty;
        public string IdEmpresa { get; set; } = string.Empty;
        public string IdTipoMoneda { get; set; } = string.Empty;
        public string TipoCuenta { get; set; } = string.Empty;
        public decimal Saldo { get; set; }
        public string EstadoRegistro { get; set; } = "A";

        public CuentaBancaria()
        {
            nombreTabla = "CuentaBancaria";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so nombreTabla is set before Cargar fills
        /// the properties.
        /// </summary>
        public CuentaBancaria(DbDataReader dr) : this() { this.Cargar(dr); }
        public CuentaBancaria(DataRow dr) : this() { this.Cargar(dr); }

        protected override void Cargar(DbDataReader reader) { Cargar(c => reader[c]); }
        protected override void Cargar(DataRow reader) { Cargar(c => reader[c]); }

        private void Cargar(Func<string, object> campo)
        {
            IdBanco = Consulta.Texto(campo("IdBanco"));
            NumeroCuenta = Consulta.Texto(campo("NumeroCuenta"));
            IdEmpresa = Consulta.Texto(campo("IdEmpresa"));
            IdTipoMoneda = Consulta.Texto(campo("IdTipoMoneda"));
            TipoCuenta = Consulta.Texto(campo("TipoCuenta"));
            Saldo = Consulta.Decimal(campo("Saldo"));
            EstadoRegistro = Consulta.Texto(campo("EstadoRegistro"));
        }

        public override void Sincronizar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Null keys become empty strings here, so a blank account still produces a complete
        /// parameter pair. The same two parameters feed Eliminar, the delete in Guardar and the
        /// head of the list in Insertar.
        /// </summary>
        private bravonorParametro[] Claves()
        {
            return new[] { new bravonorParametro("@IdBanco", IdBanco ?? ""), new bravonorParametro("@NumeroCuenta", NumeroCuenta ?? "") };
        }

        public override void Eliminar()
        {
            Consulta.Eliminar(nombreTabla, "IdBanco=@IdBanco AND NumeroCuenta=@NumeroCuenta", Claves());
        }

        /// <summary>
        /// Internal, so only code in this assembly can insert directly. The list starts from the
        /// two key parameters and adds the remaining columns, with Saldo passed as the decimal
        /// itself.
        /// </summary>
        internal void Insertar()
        {
            List<bravonorParametro> parametros = new List<bravonorParametro>(Claves())
            {
                new bravonorParametro("@IdEmpresa", IdEmpresa ?? ""),
                new bravonorParametro("@IdTipoMoneda", IdTipoMoneda ?? ""),
                new bravonorParametro("@TipoCuenta", TipoCuenta ?? ""),
                new bravonorParametro("@Saldo", Saldo)
            };
            Consulta.Insertar(nombreTabla, parametros);
        }

        /// <summary>
        /// La clave la da el usuario (numero de cuenta): la fila se reemplaza.
        /// </summary>
        public override void Guardar()
        {
            Consulta.Borrar(nombreTabla, Claves());
            Insertar();
        }
    }
}
