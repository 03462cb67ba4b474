using System.Web.Caching;

namespace AspCacheDependency
{
    /// <summary>
    /// Interface for all dependency classes...
    /// </summary>
    public interface IAspCacheDependency
    {
        /// <summary>
        /// Returns one aggregate that covers every configured table.
        /// </summary>
        AggregateCacheDependency GetDependency();
    }
}
