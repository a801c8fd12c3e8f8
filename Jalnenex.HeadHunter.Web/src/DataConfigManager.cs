/*
 * Gives static, cached access to three config collections, each loaded from a file whose path is
 * read from appSettings. A collection is stored in HttpRuntime.Cache under its file name together
 * with the file's cache dependency. When the file changes the entry is evicted, and the next
 * property read loads the file again.
 */
using System.Configuration;
using System.Web;
using System.Web.Caching;
using Jalnenex.HeadHunter.DataConfig;

namespace Jalnenex.HeadHunter.Web
{
    public static class DataConfigManager
    {

        public static ConfigCollection<DataOptionConfig> DataOptionConfigs
        {
            get { return GetCachedConfig(DataOptionConfigFile); }
        }
        public static ConfigCollection<DataDefinitionConfig> DataDefinitionConfigs
        {
            get { return GetCachedConfig(DataDefinitionConfigFile); }
        }

        public static ConfigCollection<DataListItemConfig> DataListItemConfigs
        {
            get { return GetCachedConfig(DataListItemConfigFile); }
        }
        
        /// <summary>
        /// Static readonly fields are initialized when the type loads, before any property can pass
        /// them to GetCachedConfig.
        /// </summary>
        private static readonly Jalnenex.HeadHunter.DataConfig.ConfigFile<DataOptionConfig> DataOptionConfigFile = new Jalnenex.HeadHunter.DataConfig.ConfigFile<DataOptionConfig>(ConfigurationManager.AppSettings["DataOptionConfig"]);
        private static readonly ConfigFile<DataDefinitionConfig> DataDefinitionConfigFile = new ConfigFile<DataDefinitionConfig>(ConfigurationManager.AppSettings["DataDefinitionConfig"]);
        
        private static readonly ConfigFile<DataListItemConfig> DataListItemConfigFile = new ConfigFile<DataListItemConfig>(ConfigurationManager.AppSettings["DataListItemConfig"]);

        private static readonly Cache Cache = HttpRuntime.Cache;

        public static ConfigCollection<T> GetCachedConfig<T>(ConfigFile<T> file)
        {
            var configCollection = Cache[file.FileName] as ConfigCollection<T>;
            if (configCollection == null)
            {
                // Locks on the ConfigFile instance, so loads of different files do not block each
                // other.
                lock (file)
                {
                    configCollection = file.GetConfigCollection();
                    Cache.Insert(file.FileName, configCollection, file.GetCacheDependency());
                }
            }

            return configCollection;
        }
    }
}
