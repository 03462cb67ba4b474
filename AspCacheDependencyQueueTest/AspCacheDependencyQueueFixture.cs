using System;
using NUnit.Framework;
using System.Web.Caching;
using AspCacheDependency;

namespace AspCacheDependencyQueueTest
{
    /// <summary>
    /// Tests the CreateQueue methods against the entries in App.config
    /// </summary>
    [TestFixture]
    public class AspCacheDependencyQueueFixture
    {
        /// <summary>
        /// Tests CreateQueue with a name: the Category entry lists one table
        /// </summary>
        [Test]
        public void CreateNamedQueue()
        {
            Assert.AreEqual(1, CountDependencies(AspCacheDependencyFactory.CreateQueue("Category").GetDependency()));
        }

        /// <summary>
        /// Tests CreateQueue without a name: the default entry, Product, lists two tables
        /// </summary>
        [Test]
        public void CreateDefaultQueue()
        {
            Assert.AreEqual(2, CountDependencies(AspCacheDependencyFactory.CreateQueue().GetDependency()));
        }

        /// <summary>
        /// Tests that a second GetDependency call builds a new aggregate of the listed tables
        /// </summary>
        [Test]
        public void GetDependencyTwice()
        {
            AspSqlCacheDependency queue = AspCacheDependencyFactory.CreateQueue();
            AggregateCacheDependency first = queue.GetDependency();
            AggregateCacheDependency second = queue.GetDependency();
            Assert.AreNotSame(first, second);
            Assert.AreEqual(2, CountDependencies(second));
        }

        private static int CountDependencies(AggregateCacheDependency dependency)
        {
            return dependency.GetUniqueID().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }
    }
}
