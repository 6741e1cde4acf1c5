/*
 * Appends timestamped INFO and ERROR lines to a daily log file in a Log folder under the
 * application's base directory.
 */
using System;
using System.IO;

namespace BRAVONOR.Utility
{
    public static class Logger
    {
        private static readonly object bloqueo = new object();

        public static string RutaLog
        {
            // Recomputed on each call, so writes after midnight go to the new day's file.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log"); }
        }

        public static void Info(string origen, string mensaje)
        {
            Escribir("INFO", origen, mensaje);
        }

        public static void Error(string origen, Exception ex)
        {
            Escribir("ERROR", origen, ex.ToString());
        }

        private static void Escribir(string nivel, string origen, string mensaje)
        {
            lock (bloqueo)
            {
                // Creating the folder on each write lets the first write of any day succeed.
                Directory.CreateDirectory(Path.GetDirectoryName(RutaLog));
                File.AppendAllText(RutaLog, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}: {3}{4}", DateTime.Now, nivel, origen, mensaje, Environment.NewLine));
            }
        }
    }
}
