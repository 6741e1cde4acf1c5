using BRAVONOR.DataBase;
using BRAVONOR.Utility;
using System;
using System.Data.Common;
using System.IO;
using BRAVONOR.DataBase.Common;

namespace BRAVONOR.BackupBD.Core
{
    public static class Backup
    {
        public static void GenerarBackup(string cadenaConexion, string rutaDestino)
        {
            try
            {
                // Replace swaps every "bak" in the whole path, not only the extension, so a folder
                // or file name containing "bak" also changes; a path without "bak" yields the same
                // path, so ".zip" is appended to it instead.
                string rutaCompre = rutaDestino.Replace("bak", "zip");
                if (rutaCompre == rutaDestino) { rutaCompre = rutaDestino + ".zip"; }
                string carpeta = Path.GetDirectoryName(rutaCompre);
                if (!string.IsNullOrEmpty(carpeta) && !Directory.Exists(carpeta)) { Directory.CreateDirectory(carpeta); }
                
                DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                csb.ConnectionString = Criptografia.Desencriptar(cadenaConexion);
                // The name comes from the "initial catalog" key of the decrypted string, or from its
                // "database" synonym; a string with neither throws.
                object catalogo;
                string baseDatos = Convert.ToString(csb.TryGetValue("initial catalog", out catalogo) ? catalogo : csb["database"]);
                // Brackets and quotes are doubled so a name or path containing ] or ' cannot end
                // the T-SQL identifier or literal early.
                string sentencia = string.Format("BACKUP DATABASE [{0}] TO DISK = N'{1}' WITH NOFORMAT, NOINIT, NAME =N'{2} -Full Database Backup',SKIP, STATS = 10", baseDatos.Replace("]", "]]"), rutaDestino.Replace("'", "''"), baseDatos.Replace("'", "''"));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(sentencia);
                // The .bak is deleted only after compression returns, so a failed zip leaves it in
                // place.
                Compresion.Comprimir(rutaDestino, rutaCompre, true);
                File.Delete(rutaDestino);
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this method.
                throw (ex);
            }
        }

        public static void GenerarBackupLocalDB(string dbOrigen, string dbDestino)
        {
            try
            {
                string rutaCompre = dbDestino.Replace("bak", "zip");
                if (rutaCompre == dbDestino) { rutaCompre = dbDestino + ".zip"; }
                string carpeta = Path.GetDirectoryName(rutaCompre);
                if (!string.IsNullOrEmpty(carpeta) && !Directory.Exists(carpeta)) { Directory.CreateDirectory(carpeta); }
                string origen = dbOrigen ?? string.Empty;
                string sentencia = string.Format("BACKUP DATABASE [{0}] TO DISK = N'{1}' WITH NOFORMAT, NOINIT, NAME =N'{2} -Full Database Backup',SKIP,NOREWIND, NOUNLOAD, STATS = 10", origen.Replace("]", "]]"), dbDestino.Replace("'", "''"), origen.Replace("'", "''"));
                bravonorDbConnections.DefaultConnection.EjecutarConsulta(sentencia);
                Compresion.Comprimir(dbDestino, rutaCompre, true);
                File.Delete(dbDestino);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}
