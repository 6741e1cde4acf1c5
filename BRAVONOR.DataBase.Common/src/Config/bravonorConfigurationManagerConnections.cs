using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Configuration;

namespace BRAVONOR.DataBase.Common.Config
{
    /// <summary>
    /// Connection strings are loaded from the config file when this is created. Add, Update and
    /// Remove write to the file and keep this list in step.
    /// </summary>
    public class bravonorConfigurationManagerConnections : IEnumerable<bravonorConnectionStringSettings>
    {
        private readonly bool web;

        private List<bravonorConnectionStringSettings> assembliesInfo;

        public bravonorConnectionStringSettings this[int index]
        {
            get { return assembliesInfo[index]; }
        }

        /// <summary>
        ///     Inicia la configuración
        /// </summary>
        public bravonorConfigurationManagerConnections()
        {
            // Web or desktop is decided once, here. An instance created outside a request reads
            // the executable's config even in a web app.
            web = HttpContext.Current != null;

            Configuration config = AbrirConfiguracion();

            assembliesInfo = new List<bravonorConnectionStringSettings>();

            foreach (ConnectionStringSettings item in config.ConnectionStrings.ConnectionStrings)
            {
                var connectionArr = item.ConnectionString;
                // The provider name is split into the assembly path, assembly name, namespace and
                // class. Missing parts stay null.
                var cnxInfo = new bravonorConnectionStringSettings(item.Name, item.ProviderName, connectionArr);
                assembliesInfo.Add(cnxInfo);
            }
        }

        /// <summary>
        ///     Agrega nuevas configuraciones
        /// </summary>
        /// <param name="cnxInfo"></param>
        public void Add(bravonorConnectionStringSettings cnxInfo)
        {
            // All four provider parts must be set, since ProviderName trims each one.
            var cnxSetting = new ConnectionStringSettings(cnxInfo.Name, cnxInfo.ConnectionString, cnxInfo.ProviderName);

            Configuration config = AbrirConfiguracion();

            config.ConnectionStrings.ConnectionStrings.Add(cnxSetting);
            // Minimal writes only changed settings. In ASP.NET, writing web.config typically
            // restarts the application.
            config.Save(ConfigurationSaveMode.Minimal);

            // The in-memory list changes only after the file was saved.
            assembliesInfo.Add(cnxInfo);
        }

        /// <summary>
        ///     Actualiza una configuración existente
        /// </summary>
        /// <param name="cnxInfo"></param>
        public void Update(bravonorConnectionStringSettings cnxInfo)
        {
            Configuration config = AbrirConfiguracion();

            // The name must already exist in the file. For an unknown name the indexer returns
            // null and this line throws.
            config.ConnectionStrings.ConnectionStrings[cnxInfo.Name].ProviderName = cnxInfo.ProviderName;
            config.ConnectionStrings.ConnectionStrings[cnxInfo.Name].ConnectionString = cnxInfo.ConnectionString;
            config.Save(ConfigurationSaveMode.Minimal);

            int idx = -1;

            foreach (var item in assembliesInfo)
            {
                ++idx;

                // si la configuración existe se detiene la búsqueda
                if (item.Name.Equals(cnxInfo.Name))
                {
                    break;
                }
            }

            if (idx >= 0 && assembliesInfo[idx].Name.Equals(cnxInfo.Name))
            {
                // actualiza la conf encontrada
                assembliesInfo[idx] = cnxInfo;
            }
        }

        /// <summary>
        ///     Elimina una configuración existente
        /// </summary>
        /// <param name="cnxInfo"></param>
        public void Remove(bravonorConnectionStringSettings cnxInfo)
        {
            Configuration config = AbrirConfiguracion();

            config.ConnectionStrings.ConnectionStrings.Remove(cnxInfo.Name);
            config.Save(ConfigurationSaveMode.Minimal);

            assembliesInfo.Remove(cnxInfo);
        }

        /// <summary>
        /// Opens the web.config at the application root ("~") in a web app, else the executable's config.
        /// </summary>
        private Configuration AbrirConfiguracion()
        {
            if (web)
            {
                return WebConfigurationManager.OpenWebConfiguration("~");
            }
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }

        #region << IEnumerable >>

        /// <summary>
        /// Enumerates the in-memory list, so edits to the file by others are not seen.
        /// </summary>
        public IEnumerator<bravonorConnectionStringSettings> GetEnumerator()
        {
            return assembliesInfo.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return assembliesInfo.GetEnumerator();
        }

        #endregion
    }
}
