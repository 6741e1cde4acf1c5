/*
 * Builds one process-wide registry of database connections from the configured connection strings
 * and exposes it through static members. The private constructor runs once, when the static field
 * is initialized. For each provider entry it decrypts the string, loads the named class from an
 * assembly file and creates an instance with that string. DefaultConnection looks up
 * NameDefaultConnection, and bravonorID uses it together with UsuarioConectado.
 */
using BRAVONOR.DataBase.Common;
using BRAVONOR.DataBase.Common.Config;
using System;
using System.Collections;
using System.Reflection;
using BRAVONOR.Utility;

namespace BRAVONOR.DataBase
{
    public class bravonorDbConnections
    {
        private static readonly bravonorDbConnections _instance = new bravonorDbConnections();
        private Hashtable innerList = new Hashtable();
        private bravonorConfigurationManagerConnections config = new bravonorConfigurationManagerConnections();
        public static bravonorConfigurationManagerConnections Configuraciones { get { return bravonorDbConnections._instance.config; } }
        /// <summary>
        /// Position follows Hashtable enumeration order, not configuration order; an index outside
        /// the count returns null.
        /// </summary>
        public bravonorDbConnection this[int index]
        {
            get
            {
                bravonorDbConnection connection = null;
                int countDB = -1;
                foreach (DictionaryEntry item in innerList)
                {
                    countDB++;
                    if (countDB == index)
                    {
                        connection = (bravonorDbConnection)item.Value;
                        break;
                    }
                }
                return connection;
            }
        }
        public bravonorDbConnection this[string name]
        {
            // A name that is not configured returns null rather than throwing.
            get { return (bravonorDbConnection)innerList[name]; }
        }
        public static bravonorDbConnections Conexiones { get { return _instance; } }
        private UsuarioConectado usuarioConectado = new UsuarioConectado();
        public static UsuarioConectado UsuarioConectado { get {return bravonorDbConnections._instance.usuarioConectado;}}
        private string nameDefaultConnection=string.Empty;
        public static string NameDefaultConnection
        {
            get {return bravonorDbConnections._instance.nameDefaultConnection;}
            set { bravonorDbConnections._instance.nameDefaultConnection = value; }
        }
        /// <summary>
        /// Resolves NameDefaultConnection on every read, so changing that name switches the
        /// connection that all static callers use.
        /// </summary>
        public static bravonorDbConnection DefaultConnection
        {
            get { return bravonorDbConnections._instance[NameDefaultConnection]; }
        }
        private bravonorDbConnections()
        {
            foreach (bravonorConnectionStringSettings item in config)
            {
                // Entries without a path;assembly;namespace;class provider name, such as
                // inherited machine-level connection strings, are not provider connections.
                if (item.ClassName == null)
                    continue;
                string connectionStringDecrip = Criptografia.Desencriptar(item.ConnectionString);
                // Assembly.LoadFile needs an absolute path, and the class needs a public
                // constructor taking one string. Any failure here escapes the static initializer,
                // after which every use of this class throws TypeInitializationException.
                Type objType = Assembly.LoadFile(item.FullNameAssembly).GetType(item.FullNameClass);
                object[] args = new object[] { connectionStringDecrip };
                bravonorDbConnection conexion = (bravonorDbConnection)Activator.CreateInstance(objType, args);
                // Hashtable.Add throws when two entries share a name.
                innerList.Add(item.Name, conexion);
            }
        }
        /// <summary>
        /// Lets foreach run over Conexiones; each item is a DictionaryEntry whose Key is the name
        /// and whose Value is the connection.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return innerList.GetEnumerator();
        }
        public static void ShowConnections()
        {
            ViewConexiones frmViewConexiones = new ViewConexiones();
            frmViewConexiones.ShowDialog();
        }
    }
}
