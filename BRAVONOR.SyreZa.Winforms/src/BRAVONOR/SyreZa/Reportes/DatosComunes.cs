using System.Data;

namespace BRAVONOR.SyreZa.Reportes
{
    /// <summary>
    /// Datos de cabecera de los reportes: frmLogin llena "Comun" (Logo, RUC, Direccion, Telefono,
    /// CorreoElectronico, RazonSocial) con la empresa conectada.
    /// </summary>
    public static class DatosComunes
    {
        public static DataTable tablaComun = new DataTable();
    }
}
