using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Configuration element for queue manage configuration settings
    /// </summary>
    internal class AspCacheDependencySettings : SerializableConfigurationSection
    {
        /// <summary>
        /// Section name in config file
        /// </summary>
        public const string SectionName = "QueueConfiguration";

        /// <summary>
        /// The element name of the collection of named entries, each read as
        /// AspCacheDependencyData.
        /// </summary>
        private const string queueProviderProperty="queueProviders";
        private const string defaultQueueProperty="defaultQueue";


        /// <summary>
        /// Returns the correct instance data for the name.
        /// </summary>
        /// <returns></returns>
        [ConfigurationProperty(queueProviderProperty, IsRequired = true)]
        public NameTypeConfigurationElementCollection<AspCacheDependencyData> QueueManageProviders
        {
            get
            {
                return (NameTypeConfigurationElementCollection<AspCacheDependencyData>)base[queueProviderProperty];
            }
        }

        /// <summary>
        /// Required, so the section fails to load without a default entry name;
        /// DefaultNameRetriever depends on it for null names.
        /// </summary>
        [ConfigurationProperty(defaultQueueProperty, IsRequired = true)]
        public string DefaultQueue
        {
            get
            {
                return (string)base[defaultQueueProperty];
            }
        }


    }
}
