/*
 * Loads the accounts of one bank ordered by account number, turning each row into a
 * CuentaBancaria.
 */
using BRAVONOR.SyreZa.Entidades.Entidad;
using System.Data;

namespace BRAVONOR.SyreZa.Entidades.Coleccion
{
    public class CuentasBancarias : BRAVONOR.Base.bravonorBaseCollection<CuentaBancaria>
    {
        private readonly string idBanco;

        /// <summary>
        /// The parameterless form stores an empty id, so its Buscar returns 0.
        /// </summary>
        public CuentasBancarias() : this(string.Empty) { }

        public CuentasBancarias(string IdBanco)
        {
            nombreTabla = "CuentaBancaria";
            idBanco = IdBanco;
        }

        public override int Buscar()
        {
            lista.Clear();
            // No id means no query, and the cleared list stays empty.
            if (string.IsNullOrEmpty(idBanco))
                return 0;
            foreach (DataRow fila in new Consulta().Igual("IdBanco", idBanco).Ejecutar(nombreTabla, "NumeroCuenta").Rows)
                lista.Add(new CuentaBancaria(fila));
            return lista.Count;
        }
    }
}
