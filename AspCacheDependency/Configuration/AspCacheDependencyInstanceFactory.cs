using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Simple Instance factory which holds the custom factory
    /// for the AspSqlCacheDependency
    /// </summary>
    class AspCacheDependencyInstanceFactory : NameTypeFactoryBase<AspSqlCacheDependency>
    {
        /// <summary>
        /// Takes the configuration source passed in, so entries can come from a source other than
        /// the default one.
        /// </summary>
        public AspCacheDependencyInstanceFactory(IConfigurationSource configurationSource)
            : base(configurationSource)
        {
        }
    }
}
