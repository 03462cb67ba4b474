using System;
using System.Web;
using AspCacheDependency;

namespace AspCacheDependencyQueueExample
{
    /// <summary>
    /// Caches a value with the dependency of the default entry, or of each name on the command
    /// line, and prints what the cache gives back.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Insert("(default)", AspCacheDependencyFactory.CreateQueue());
            }
            foreach (string name in args)
            {
                Insert(name, AspCacheDependencyFactory.CreateQueue(name));
            }
        }

        static void Insert(string name, AspSqlCacheDependency dependency)
        {
            HttpRuntime.Cache.Insert(name, "cached with " + name, dependency.GetDependency());
            Console.WriteLine("{0}: the cache gives back \"{1}\"", name, HttpRuntime.Cache[name]);
        }
    }
}
