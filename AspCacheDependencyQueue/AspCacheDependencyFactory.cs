using System.Web;

using AspCacheDependency.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace AspCacheDependency
{
    /// <summary>
    /// Static class which invoke AspCacheDependencyInstanceFactory
    /// </summary>
    public static class AspCacheDependencyFactory 
    {
        /// <summary>
        /// Construct a named instance of AspSqlCacheDependency.
        /// </summary>
        /// <param name="queueName">The configured instance to construct.</param>
        /// <returns>An AspSqlCacheDependency.</returns>
        public static AspSqlCacheDependency CreateQueue(string queueName)
        {
            // The name must match an entry under queueProviders; a null name selects the default
            // entry.
            return factory.Create(queueName);
        }

        /// <summary>
        /// Construct the default instance of AspSqlCacheDependency.
        /// </summary>
        /// <returns>An AspSqlCacheDependency.</returns>
        public static AspSqlCacheDependency CreateQueue()
        {
            return factory.CreateDefault();
        }


        /// <summary>
        /// Built once when the class is first used, so configuration is read from the application's
        /// source at that point and later calls share it.
        /// </summary>
        private static AspCacheDependencyInstanceFactory factory = new AspCacheDependencyInstanceFactory(ConfigurationSourceFactory.Create());
    }
}
