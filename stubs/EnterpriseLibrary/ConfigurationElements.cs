// Stands in for Enterprise Library 3.x, which no registry serves: the base classes of the
// library's configuration section and of its named entries.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Base of the configuration sections that the library declares.
    /// </summary>
    public class SerializableConfigurationSection : ConfigurationSection
    {
    }

    /// <summary>
    /// An entry keyed by its name, which may also carry the type that it configures.
    /// </summary>
    public class NameTypeConfigurationElement : ConfigurationElement
    {
        private const string nameProperty = "name";
        private const string typeProperty = "type";

        [ConfigurationProperty(nameProperty, IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)this[nameProperty]; }
        }

        [ConfigurationProperty(typeProperty)]
        public string TypeName
        {
            get { return (string)this[typeProperty]; }
        }
    }

    /// <summary>
    /// A collection of add entries, looked up by name.
    /// </summary>
    public class NameTypeConfigurationElementCollection<T> : ConfigurationElementCollection
        where T : NameTypeConfigurationElement, new()
    {
        /// <summary>
        /// Returns the entry of that name, or null when there is none.
        /// </summary>
        public T Get(string name)
        {
            return (T)BaseGet(name);
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((T)element).Name;
        }
    }
}
