// Stands in for Enterprise Library 3.x, which no registry serves: the configuration source that
// the library reads its sections from.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// A place that configuration sections are read from.
    /// </summary>
    public interface IConfigurationSource
    {
        /// <summary>
        /// Returns the section of that name, or null when there is none.
        /// </summary>
        ConfigurationSection GetSection(string sectionName);
    }

    /// <summary>
    /// Creates the source over the running application's own configuration file.
    /// </summary>
    public static class ConfigurationSourceFactory
    {
        public static IConfigurationSource Create()
        {
            return new SystemConfigurationSource();
        }

        private class SystemConfigurationSource : IConfigurationSource
        {
            public ConfigurationSection GetSection(string sectionName)
            {
                return (ConfigurationSection)ConfigurationManager.GetSection(sectionName);
            }
        }
    }
}
