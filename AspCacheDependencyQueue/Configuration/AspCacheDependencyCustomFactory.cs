/*
 * Looks up the configuration entry for a named AspSqlCacheDependency, which the assembler-based
 * base class then hands to the assembler to build the instance.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;

using Microsoft.Practices.ObjectBuilder;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Define a custom factory for <see cref="AspCacheDependencyData" />.
    /// </summary>
    internal class AspCacheDependencyCustomFactory : AssemblerBasedCustomFactory<AspSqlCacheDependency, AspCacheDependencyData>
    {
        protected override AspCacheDependencyData GetConfiguration(string name, IConfigurationSource configurationSource)
        {
            // The cast expects the QueueConfiguration section to be registered as
            // AspCacheDependencySettings. If GetSection returns null, the next line throws.
            AspCacheDependencySettings settings = (AspCacheDependencySettings)configurationSource.GetSection(AspCacheDependencySettings.SectionName);
            // Returns the entry whose name matches, such as the DefaultQueue value when no name
            // was requested.
            return settings.QueueManageProviders.Get(name);
        }
    }
}
