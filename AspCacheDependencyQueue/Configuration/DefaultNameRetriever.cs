using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Defines the default instance retriever
    /// </summary>

    internal class DefaultNameRetriever : IConfigurationNameMapper
    {

        /// <summary>
        /// Get default instance name from given configuration. 
        /// </summary>
        /// <param name="name">the instance name, or null for the default.</param>
        /// <param name="configSource">the <see cref="IConfigurationSource" />.</param>
        /// <returns>Default instance names</returns>
        public string MapName(string name, IConfigurationSource configSource)
        {
            // A null name falls back to the defaultQueue attribute; any other name, even an empty
            // one, is passed through unchanged.
            return name ?? ((AspCacheDependencySettings)configSource.GetSection(AspCacheDependencySettings.SectionName)).DefaultQueue;
 
        }
    }
}
