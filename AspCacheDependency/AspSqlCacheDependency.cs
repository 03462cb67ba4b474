/*
 * Builds ASP.NET SQL cache dependencies from a database entry name and a comma-separated table
 * list, and offers a static factory that creates them by configured name.
 * AspCacheDependencyFactory passes the name to an instance factory built over the configuration
 * source from ConfigurationSourceFactory.Create, which yields an AspSqlCacheDependency. Callers
 * then call GetDependency for an aggregate covering each listed table.
 */
using System;
using System.Web.Caching;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using AspCacheDependency.Configuration;

namespace AspCacheDependency
{
    [ConfigurationElementType(typeof(AspCacheDependencyData)), CustomFactory(typeof(AspCacheDependencyCustomFactory))]
    public class AspSqlCacheDependency : IAspCacheDependency
    {
        private string strDatabase = string.Empty;
        private string strTable = string.Empty;
        protected char[] configurationSeparator = new char[] { ',' };
        protected AggregateCacheDependency dependency = new AggregateCacheDependency();

        public AspSqlCacheDependency(string database,string tables)
        {
            strDatabase = database;
            strTable = tables;
        }

        #region IAspCacheDependency Members

        public string Database
        {
            get { return strDatabase; }
        }

        public string Table
        {
            get { return strTable; }
        }

        public AggregateCacheDependency GetDependency()
        {
            // For example "Orders, Customers" splits into "Orders" and " Customers"; the Trim
            // below removes the leading space.
            string[] aryTables = strTable.Split(configurationSeparator);
            // Each call builds a new aggregate, since a cache entry cannot share its dependency
            // with another; every table's change expires items cached with it.
            dependency = new AggregateCacheDependency();
            foreach (string onetable in aryTables)
            {
                // strDatabase is the database entry name that SqlCacheDependency looks up in the
                // ASP.NET sqlCacheDependency settings, shared by every table.
                dependency.Add(new CacheDependency[]{new SqlCacheDependency(strDatabase, onetable.Trim())});
            }
            return dependency;
        }

        #endregion
    }

    #region AspSqlCacheDependencyFactory
    public static class AspCacheDependencyFactory
    {
        /// <summary>
        /// Created once, when the class is first used, so configuration is read through this single
        /// instance.
        /// </summary>
        private static AspCacheDependencyInstanceFactory factory =
            new AspCacheDependencyInstanceFactory(ConfigurationSourceFactory.Create());

        /// <summary>
        /// The name must match an entry in the aspCacheProviders collection of the
        /// AspCacheConfiguration section.
        /// </summary>
        public static AspSqlCacheDependency CreateDependency(string dependencyName)
        {
            return factory.Create(dependencyName);
        }
    }
    #endregion
}
