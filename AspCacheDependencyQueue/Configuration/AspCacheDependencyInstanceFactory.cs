using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// NamedInstanceFactory for class AspCacheDependency
    /// </summary>
    internal class AspCacheDependencyInstanceFactory : NameTypeFactoryBase<AspSqlCacheDependency>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        /// <param name="configurationSource">the configurationSource</param>
        public AspCacheDependencyInstanceFactory(IConfigurationSource configurationSource)
            : base(configurationSource)
        {

        }

    }
}
