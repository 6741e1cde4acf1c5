/*
 * Round-trip tests for the utilities: encryption and decryption of a string, compression of files
 * and of bytes, and conversion of amounts into Spanish words.
 */
using System.IO;
using BRAVONOR.Utility;
using Xunit;

namespace BRAVONOR.SyreZa.Tests
{
    public class UtilidadesTests
    {
        [Fact]
        public void CriptografiaEncriptaYDesencriptaLaMismaCadena()
        {
            string cadena = "data source=syreza;server=127.0.0.1;user id=syreza;password=clave";
            string cifrada = Criptografia.Encriptar(cadena);
            Assert.NotEqual(cadena, cifrada);
            Assert.Equal(cadena, Criptografia.Desencriptar(cifrada));
            // Text encrypted with another key cannot be decrypted with the default one. ThrowsAny
            // also accepts subclasses of CryptographicException.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => Criptografia.Desencriptar(Criptografia.Encriptar(cadena, "otra")));
        }

        [Fact]
        public void CompresionComprimeYDescomprimeArchivoYBytes()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "syreza-zip");
            Directory.CreateDirectory(carpeta);
            string archivo = Path.Combine(carpeta, "20100000001-01-F001-1.xml");
            File.WriteAllText(archivo, "<Invoice>1</Invoice>");

            string zip = Compresion.Comprimir(archivo);
            Assert.EndsWith(".zip", zip);
            File.Delete(archivo);
            // Descomprimir recreates the deleted file at its original path, next to the zip.
            Compresion.Descomprimir(zip);
            Assert.Equal("<Invoice>1</Invoice>", File.ReadAllText(archivo));

            byte[] datos = Compresion.ComprimirZipByte("a.xml", new byte[] { 1, 2, 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, Compresion.DescomprimirZipByte(datos, "a.xml"));
            // Asking for an entry the zip does not contain returns an empty array, not an error.
            Assert.Empty(Compresion.DescomprimirZipByte(datos, "b.xml"));
        }

        [Fact]
        public void NumeroConvierteImporteALetras()
        {
            Assert.Equal("CIENTO VEINTE CON 50/100", Numero.ConvertirAImporteLetras("120.50"));
            // Thousands separators are accepted, and 21 before MIL is written VEINTIUN.
            Assert.Equal("VEINTIUN MIL CIEN CON 00/100", Numero.ConvertirAImporteLetras("21,100.00"));
            Assert.Equal("CERO CON 05/100", Numero.ConvertirAImporteLetras("0.05"));
        }
    }
}
