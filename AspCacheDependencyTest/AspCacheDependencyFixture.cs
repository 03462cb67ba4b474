/*
 * Checks, through NUnit, that AspCacheDependencyFactory.CreateDependency yields an
 * AspSqlCacheDependency for the Product and Category keys with the expected database and table,
 * and that GetDependency turns it into a non-null AggregateCacheDependency. Two tests count the
 * entries in that aggregate's unique ID to confirm Product gives two dependencies, including on a
 * repeated call.
 */
using System;
using NUnit.Framework;
using System.Web;
using System.Web.Caching;
using AspCacheDependency;

namespace AspCacheDependencyTest
{
    [TestFixture]
    public class AspCacheDependencyFixture
    {
        public AspCacheDependencyFixture()
        {
        }

        /// <summary>
        /// Tests the CreateDependency method
        /// </summary>
        [Test]
        public void GetAspSqlCacheDependency()
        {
            AspSqlCacheDependency aspSqlCacheDependency = AspCacheDependencyFactory.CreateDependency("Product");
            Assert.IsNotNull(aspSqlCacheDependency);
            Assert.AreEqual(aspSqlCacheDependency.Database, "MSPetShop4");
        }
        /// <summary>
        /// Tests the GetDependency method
        /// </summary>
        [Test]
        public void GetAggregateCacheDependency()
        {           
            AspSqlCacheDependency aspSqlCacheDependency = AspCacheDependencyFactory.CreateDependency("Product");
            AggregateCacheDependency aggregateCacheDependency = aspSqlCacheDependency.GetDependency();
            Assert.IsNotNull(aggregateCacheDependency);
        }
        /// <summary>
        /// Tests the GetDependency method with category config
        /// </summary>
        [Test]
        public void GetAspSqlCacheDependencyCategory()
        {
            AspSqlCacheDependency aspSqlCacheDependency = AspCacheDependencyFactory.CreateDependency("Category");
            // The Category key is expected to map to a table of the same name before its aggregate
            // is built.
            Assert.AreEqual(aspSqlCacheDependency.Table, "Category");
            AggregateCacheDependency aggregateCacheDependency = aspSqlCacheDependency.GetDependency();
            Assert.IsNotNull(aggregateCacheDependency);
        }
        /// <summary>
        /// Tests that GetDependency makes one dependency for each listed table
        /// </summary>
        [Test]
        public void GetDependencyPerTable()
        {
            AggregateCacheDependency aggregateCacheDependency = AspCacheDependencyFactory.CreateDependency("Product").GetDependency();
            // The unique ID is split on ';' with empty pieces dropped, so a trailing or doubled
            // separator does not inflate the count; the Product key must give exactly two parts.
            Assert.AreEqual(2, aggregateCacheDependency.GetUniqueID().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }
        /// <summary>
        /// Tests that a second GetDependency call builds a new aggregate of the listed tables
        /// </summary>
        [Test]
        public void GetDependencyTwice()
        {
            AspSqlCacheDependency aspSqlCacheDependency = AspCacheDependencyFactory.CreateDependency("Product");
            AggregateCacheDependency first = aspSqlCacheDependency.GetDependency();
            AggregateCacheDependency second = aspSqlCacheDependency.GetDependency();
            // Each GetDependency call must return a fresh aggregate rather than the one from the
            // first call; the next line checks that the second still has two parts, so repeated
            // calls neither lose nor add tables.
            Assert.AreNotSame(first, second);
            Assert.AreEqual(2, second.GetUniqueID().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }
    }
}
