using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using BRAVONOR.DataBase;
using Xunit;

// Every database test shares one MariaDB database and one DefaultConnection: no parallel runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAVONOR.SyreZa.Tests
{
    /// <summary>
    /// Base de datos de las pruebas: la MariaDB que sustituye a SQL Server (stubs/db/start.sh), recargada
    /// desde database/schema.sql y database/seed.sql, alcanzada como el programa: bravonorDbConnections.DefaultConnection.
    /// Una prueba llama a BaseDatos.Reiniciar() (en el constructor de su clase) antes de tocar bravonorDbConnections.
    /// </summary>
    public static class BaseDatos
    {
        public const string NombreConexion = "SyreZa";

        /// <summary>Carpeta raiz del repositorio (la que contiene database/).</summary>
        public static readonly string Raiz;

        static BaseDatos()
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(carpeta, "database", "schema.sql")))
            {
                carpeta = Path.GetDirectoryName(carpeta.TrimEnd(Path.DirectorySeparatorChar));
            }
            Raiz = carpeta;

            // Assembly.LoadFile needs an absolute path: the provider path of the config becomes this folder
            // before bravonorDbConnections reads the config.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettings cadena = config.ConnectionStrings.ConnectionStrings[NombreConexion];
            string[] partes = cadena.ProviderName.Split(';');
            partes[0] = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            cadena.ProviderName = string.Join(";", partes);
            config.Save(ConfigurationSaveMode.Minimal);

            bravonorDbConnections.NameDefaultConnection = NombreConexion;
        }

        /// <summary>
        /// Vuelve a crear la base de datos desde los scripts y deja lista la conexion por defecto, con el
        /// usuario del seed (0001, ADMIN) como usuario conectado.
        /// </summary>
        public static void Reiniciar()
        {
            ProcessStartInfo inicio = new ProcessStartInfo("bash", "\"" + Path.Combine(Raiz, "stubs", "db", "start.sh") + "\" reset")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process proceso = Process.Start(inicio))
            {
                string error = proceso.StandardError.ReadToEnd();
                proceso.WaitForExit();
                if (proceso.ExitCode != 0)
                {
                    throw new InvalidOperationException("stubs/db/start.sh reset: " + error);
                }
            }
            bravonorDbConnections.UsuarioConectado.CodigoUsuario = "0001";
            bravonorDbConnections.UsuarioConectado.NombreUsuario = "ADMIN";
        }
    }
}
