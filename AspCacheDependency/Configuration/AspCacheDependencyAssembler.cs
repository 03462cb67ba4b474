/*
 * Maps one configuration entry onto an AspSqlCacheDependency by copying its database and table
 * values into the constructor. The builder context, configuration source and reflection cache go
 * unused.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.ObjectBuilder;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// a simple assembler for the AspSqlCacheDependency
    ///  object
    /// </summary>
    class AspCacheDependencyAssembler : IAssembler<AspSqlCacheDependency, AspCacheDependencyData>
    {
        #region IAssembler<AspSqlCacheDependency,AspCacheDependencyData> Members

        AspSqlCacheDependency IAssembler<AspSqlCacheDependency, AspCacheDependencyData>.Assemble(IBuilderContext context, AspCacheDependencyData objectConfiguration, IConfigurationSource configurationSource, ConfigurationReflectionCache reflectionCache)
        {
            // The table value is passed on as one comma-separated string; it is split only when
            // GetDependency runs.
            return new AspSqlCacheDependency(objectConfiguration.Database, 
                objectConfiguration.Table);
        }

        #endregion
    }
}
