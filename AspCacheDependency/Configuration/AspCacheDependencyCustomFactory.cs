using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.ObjectBuilder;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Simple custom factory wich is responsible
    /// to read a configuration entry for the child instances
    /// </summary>
    class AspCacheDependencyCustomFactory 
        : AssemblerBasedCustomFactory<AspSqlCacheDependency, AspCacheDependencyData>
    {
        /// <summary>
        /// Reads the section named by SectionName and looks the entry up by name. The section has
        /// to be present, since the cast result is used without a check.
        /// </summary>
        protected override AspCacheDependencyData GetConfiguration(string name, IConfigurationSource configurationSource)
        {
            AspCacheDependencySettings settings =
                (AspCacheDependencySettings)
                configurationSource.GetSection(AspCacheDependencySettings.SectionName);
            return settings.AspCacheProviders.Get(name);
        }
    }
}
