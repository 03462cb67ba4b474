using System.Web.Caching;
namespace AspCacheDependency
{
    /// <summary>
    /// Web application cache dependency configured in <see cref="AspCacheDependency.Configuration.AspCacheDependencySettings" />
    /// </summary>
    public interface IAspCacheDependency 
    {


        /// <summary>
        ///  cause a web app caching Entry to be removed based on changes in a SQL Server database .
        /// </summary>
        AggregateCacheDependency GetDependency();

    }
}
