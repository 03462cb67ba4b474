using System;
using System.Web;
using AspCacheDependency;

namespace AspCacheDependencyExample
{
    /// <summary>
    /// For each name on the command line, creates the dependency configured under that name and
    /// caches a value with it.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string name in args)
            {
                AspSqlCacheDependency dependency = AspCacheDependencyFactory.CreateDependency(name);
                Console.WriteLine("{0}: database {1}, tables {2}", name, dependency.Database, dependency.Table);
                HttpRuntime.Cache.Insert(name, "cached with " + name, dependency.GetDependency());
                Console.WriteLine("{0}: the cache gives back \"{1}\"", name, HttpRuntime.Cache[name]);
            }
        }
    }
}
