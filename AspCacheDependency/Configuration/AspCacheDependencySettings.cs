using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Simple class which extends from
    /// SerializableConfigurationSection
    /// 
    /// This can be used to read implement a 
    /// custom configuration schema
    /// 
    /// Please keep in mind that these configuration values
    /// are evaluted on every instance creation! The reads
    /// should be minimized to a minimum because seralization
    /// is a expensive task :-(
    /// </summary>
    class AspCacheDependencySettings 
        : SerializableConfigurationSection
    {
        #region Members

        /// <summary>
        /// Name of the configuration section holding the entries; GetConfiguration reads it on each
        /// lookup.
        /// </summary>
        public const string SectionName = "AspCacheConfiguration";
        const string aspCacheProviderProperty = "aspCacheProviders";
        #endregion

        #region Properties

        /// <summary>
        /// Required collection of named entries; each entry's name is the key passed to
        /// CreateDependency.
        /// </summary>
        [ConfigurationProperty(aspCacheProviderProperty, IsRequired = true)]
        public NameTypeConfigurationElementCollection<AspCacheDependencyData> AspCacheProviders
        {
            get
            {
                return (NameTypeConfigurationElementCollection<AspCacheDependencyData>)this[aspCacheProviderProperty];
            }
        }
        #endregion
    }
}
