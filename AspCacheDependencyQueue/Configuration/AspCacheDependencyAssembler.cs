/*
 * Builds an AspSqlCacheDependency from one configured entry. The Enterprise Library
 * assembler-based factory finds this assembler through the AssemblerAttribute on
 * AspCacheDependencyData.
 */
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.ObjectBuilder;
namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Assembler which builds an AspSqlCacheDependency instance
    /// </summary>
    internal class AspCacheDependencyAssembler : IAssembler<AspSqlCacheDependency, AspCacheDependencyData>
    {
        AspSqlCacheDependency IAssembler<AspSqlCacheDependency, AspCacheDependencyData>.Assemble(IBuilderContext context,
            AspCacheDependencyData objectConfiguration,
            IConfigurationSource configurationSource,
            ConfigurationReflectionCache reflectionCache)
        {
            // Only the database and table strings are passed on, and the context, configuration
            // source and reflection cache are not consulted. The table list stays unsplit until
            // GetDependency runs.
            return new AspSqlCacheDependency( objectConfiguration.Database, objectConfiguration.Table);
        }
    }
}   
