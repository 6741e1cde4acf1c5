/*
 * Data holder of four strings; CodigoUsuario is written into Correlativo's audit columns.
 */
namespace BRAVONOR.DataBase
{
    public class UsuarioConectado
    {
        public string CodigoUsuario { get; set; }
        public string NombreUsuario { get; set; }
        public string CodigoSucursal { get; set; }
        public string NombreSucursal { get; set; }
    }
}
