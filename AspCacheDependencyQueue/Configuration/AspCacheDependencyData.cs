/*
 * Holds one entry of the queueProviders collection. Its name and type come from
 * NameTypeConfigurationElement, and its database and table attributes feed the
 * AspSqlCacheDependency constructor through AspCacheDependencyAssembler.
 */
using AspCacheDependency.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using System.Data.SqlClient;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    ///  Database for save web app cache dependency
    /// </summary>
    [AssemblerAttribute(typeof(AspCacheDependencyAssembler))]
    internal class AspCacheDependencyData : NameTypeConfigurationElement
    {
        /// <summary>
        /// These are the attribute names as written in the config file. Both attributes are
        /// required, so loading an entry that lacks either fails.
        /// </summary>
        private const string dataBaseProperty = "database";
        private const string dataTableProperty= "table";

        [ConfigurationProperty(dataBaseProperty, IsRequired = true)]
        public string Database
        {
            get
            {
                // The value names the database entry that is later passed to each
                // SqlCacheDependency.
                return (string)base[dataBaseProperty];
            }
            set
            {
                base[dataBaseProperty] = value;
            }
        }
        /// <summary>
        /// Table name
        /// </summary>
        [ConfigurationProperty(dataTableProperty, IsRequired = true)]
        public string Table
        {
            get
            {
                // Holds a comma-separated list, such as "Orders, Items", which GetDependency
                // splits into one SqlCacheDependency per table.
                return (string)base[dataTableProperty];
            }
            set
            {
                base[dataTableProperty] = value;
            }
        }


        
    }
}
