using System;
using System.Data.SqlClient;
using System.Web.Caching;
using AspCacheDependency.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;

namespace AspCacheDependency
{   
    /// <summary>
    /// The default name retriever turns a null name into the configured default entry, and the
    /// custom factory then builds the instance from that entry.
    /// </summary>
    [ConfigurationNameMapper(typeof(DefaultNameRetriever))]
    [CustomFactory(typeof(AspCacheDependencyCustomFactory))]
    public class AspSqlCacheDependency : IAspCacheDependency
    {

        ///<summary>
        ///Name of the database entry used for the SQL cache dependency
        ///</summary>
        private    string strDatabase=String.Empty;

        ///<summary>
        ///Comma separated table names
        ///</summary>
        private    string strTable    = String.Empty;

        protected char[] configurationSeparator = new char[] { ',' };
        /// <summary>
        /// The aggregate last built by GetDependency, which builds a new one on each call, since a
        /// cache entry cannot share its dependency with another.
        /// </summary>
        protected AggregateCacheDependency dependency = new AggregateCacheDependency();
        
        public AspSqlCacheDependency( string database, string tables)
        {
            strDatabase = database;
            strTable    = tables;
        }

        public AggregateCacheDependency GetDependency()
        {
            // Items are trimmed, so "Orders, Items" yields "Items", and an empty string gives one
            // empty table name.
            string [] tables = strTable.Split(configurationSeparator);
            dependency = new AggregateCacheDependency();
            foreach (string item in tables )
            {
                dependency.Add(new SqlCacheDependency(strDatabase,item.Trim()));
            }

            return dependency;
        }

    }
}
