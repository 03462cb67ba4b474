/*
 * Configuration element for one named entry, holding its database and table attributes; both are
 * required, so loading fails for an entry missing either.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

namespace AspCacheDependency.Configuration
{
    /// <summary>
    /// Simple ConfigurartionElement wich holds the
    /// the necessary properties
    /// </summary>
    [Assembler(typeof(AspCacheDependencyAssembler))]
    class AspCacheDependencyData : NameTypeConfigurationElement
    {
        #region Members
        const string dataBaseProperty = "database";
        /// <summary>
        /// The table attribute may list several tables separated by commas, and each one becomes
        /// its own SQL dependency.
        /// </summary>
        const string dataTableProperty = "table";
        #endregion

        #region Properties

        [ConfigurationProperty(dataBaseProperty, IsRequired = true)]
        public string Database
        {
            // The base indexer is keyed by the attribute name, so these constants must match the
            // attribute names used in the configuration.
            get { return (string)this[dataBaseProperty]; }
            set { this[dataBaseProperty] = value; }
        }

        [ConfigurationProperty(dataTableProperty, IsRequired = true)]
        public string Table
        {
            get { return (string)this[dataTableProperty]; }
            set { this[dataTableProperty] = value; }
        }
        #endregion

    }
}
