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
        /// One aggregate per instance, so calling GetDependency twice adds every table a second
        /// time to the same aggregate.
        /// </summary>
        protected AggregateCacheDependency dependency = new AggregateCacheDependency();
        
        public AspSqlCacheDependency( string database, string tables)
        {
            strDatabase = database;
            strTable    = tables;
        }

        public AggregateCacheDependency GetDependency()
        {
            // Items are not trimmed, so "Orders, Items" yields " Items" with its leading space,
            // and an empty string gives one empty table name.
            string [] tables = strTable.Split(configurationSeparator);
            foreach (string item in tables )
            {
                dependency.Add(new SqlCacheDependency(strDatabase,item));
            }

            return dependency;
        }

    }
}
