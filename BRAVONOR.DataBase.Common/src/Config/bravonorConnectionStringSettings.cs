/*
 * Holds one connection string entry and splits its provider name, a semicolon list of assembly
 * path, assembly file, namespace and class, into separate properties that ProviderName joins back
 * in the same order, so the config list can write an entry back unchanged apart from trimming. In
 * a web app the path part is ignored and replaced with the site's bin folder.
 */
using System.Web;

namespace BRAVONOR.DataBase.Common.Config
{
    /// <summary>
    ///     Contiene la configuración
    /// </summary>
    public class bravonorConnectionStringSettings
    {
        private readonly bool web;
        private string nameCnx = string.Empty;
        public string AssemblyName { get; set; }
        public string PathAssembly { get; set; }

        /// <summary>
        ///     Ruta completa y nombre del assembly
        /// </summary>
        public string FullNameAssembly
        {
            // Needs both parts set: for example, path "C:\libs" and assembly "Data.dll" give
            // "C:\libs\Data.dll".
            get { return string.Format("{0}\\{1}", PathAssembly.Trim(), AssemblyName.Trim()); }
        }

        public string NameSpace { get; set; }
        public string ClassName { get; set; }

        /// <summary>
        ///     información de la clase a cargar tipo Namespace.Clase
        /// </summary>
        public string FullNameClass
        {
            get
            {
                return string.Format("{0}.{1}", NameSpace.Trim(), ClassName.Trim());
            }
        }

        public string ConnectionString { get; set; }

        /// <summary>
        ///     Nombre de la cadena de conexion
        /// </summary>
        public string Name { get { return nameCnx; } }
        /// <summary>
        ///     Ruta donde se encuentra la classLibrary path+&'dll'
        ///     namespace='' classname=''
        /// </summary>
        public string ProviderName
        {
            get
            {
                // For example, "C:\libs; Data.dll ;Ns;Cls" reads back as
                // "C:\libs;Data.dll;Ns;Cls", and in a web app the first part becomes the mapped
                // bin folder.
                return string.Format("{0};{1};{2};{3}", PathAssembly.Trim(), AssemblyName.Trim(), NameSpace.Trim(), ClassName.Trim());
            }
        }

        public bravonorConnectionStringSettings(string name, string providerName)
        {
            web = HttpContext.Current != null;
            nameCnx = name;
            // Split on a non-null string returns at least one element, so the first branch always
            // runs; parts beyond the array's length stay null.
            var infAssmblyArr = providerName.Split(';');

            if (infAssmblyArr.Length >= 1)
            {
                if (web)
                {
                    // MapPath("~") returns the application's physical root folder, and "\bin" is
                    // appended to it.
                    PathAssembly = string.Format("{0}\\bin", HttpContext.Current.Server.MapPath("~"));
                }
                else
                {
                    PathAssembly = infAssmblyArr[0].Trim();
                }
            }

            if (infAssmblyArr.Length >= 2)
            {
                AssemblyName = infAssmblyArr[1].Trim();
            }

            if (infAssmblyArr.Length >= 3)
            {
                NameSpace = infAssmblyArr[2].Trim();
            }

            if (infAssmblyArr.Length >= 4)
            {
                ClassName = infAssmblyArr[3].Trim();
            }
        }

        public bravonorConnectionStringSettings(string name, string provider, string connectionString)
            : this(name, provider)
        {
            ConnectionString = connectionString;
        }
    }
}
