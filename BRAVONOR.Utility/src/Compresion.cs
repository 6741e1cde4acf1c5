/*
 * Uses the Ionic.Zip library to pack a single file into a zip archive and to unpack archives,
 * either between files on disk or in memory with byte arrays. The disk methods derive a default
 * output location from the source path and create the destination's parent folder when needed.
 * They return the output path even when the source file does not exist and nothing is written.
 * Each byte-array method works on one named entry.
 */
using Ionic.Zip;
using System;
using System.IO;
using System.Linq;

namespace BRAVONOR.Utility
{
    public class Compresion
    {
        public static string Comprimir(string archivoOrigen, string archivoDestino = "", bool crearCarpeta = true)
        {
            FileInfo mFileDestino;
            if (archivoDestino == string.Empty)
            {
                var mFileOrigen = new FileInfo(archivoOrigen);
                // Swaps the extension text for .zip, e.g. C:\datos\informe.txt becomes
                // C:\datos\informe.zip.
                archivoDestino = archivoOrigen.Replace(mFileOrigen.Extension, ".zip");
            }
            else
            {
                mFileDestino = new FileInfo(archivoDestino);
                if (!mFileDestino.Directory.Exists)
                {
                    mFileDestino.Directory.Create();
                }
            }

            if (File.Exists(archivoOrigen))
            {
                using (ZipFile zip = new ZipFile())
                {
                    // The empty directory path puts the entry at the archive root, without the
                    // source's folders.
                    zip.AddFile(archivoOrigen, string.Empty);
                    zip.Save(archivoDestino);
                }
            }
            return archivoDestino;
        }

        public static string Descomprimir(string archivoOrigen, string directorioDestino = "", bool crearCarpeta = true)
        {
            FileInfo mFileDestino;
            if (directorioDestino == string.Empty)
            {
                var mFileOrigen = new FileInfo(archivoOrigen);
                directorioDestino = mFileOrigen.DirectoryName;
            }
            else
            {                
                // The destination is read as a FileInfo, so Directory is its parent folder, and
                // that parent is the folder created when missing.
                mFileDestino = new FileInfo(directorioDestino);
                if (!mFileDestino.Directory.Exists)
                {
                    mFileDestino.Directory.Create();
                }
            }

            if (File.Exists(archivoOrigen))
            {
                using (ZipFile zip = ZipFile.Read(archivoOrigen))
                {
                    foreach (ZipEntry e in zip)
                    {
                        // Existing files with the same name are overwritten without prompting.
                        e.Extract(directorioDestino,ExtractExistingFileAction.OverwriteSilently);
                    }
                }
            }
            return directorioDestino;
        }

        public static byte[] ComprimirZipByte(string nombreArchivo, byte[] archivoOrigen)
        {
            var mMemoryStreamOrigen = new MemoryStream(archivoOrigen);
            var mMemoryStreamDestino = new MemoryStream();
            using (ZipFile mZip = new ZipFile())
            {
                mZip.AddEntry(nombreArchivo, mMemoryStreamOrigen);
                mZip.Save(mMemoryStreamDestino);                
            }
            return mMemoryStreamDestino.ToArray();
        }

        public static byte[] DescomprimirZipByte(byte[] archivoOrigen, string nombreArchivo)
        {
            var mMemoryStreamOrigen = new MemoryStream(archivoOrigen);            
            var mMemoryStreamDestino = new MemoryStream();

            using (ZipFile mZip = ZipFile.Read(mMemoryStreamOrigen))
            {
                foreach (ZipEntry e in mZip)
                {
                    // Names must match exactly, including any folder prefix inside the archive; if
                    // nothing matches the result is an empty array.
                    if (e.FileName == nombreArchivo)
                    {
                        e.Extract(mMemoryStreamDestino);
                    }
                }
            }
            return mMemoryStreamDestino.ToArray();
        }
    }
}
