// Stands in for Enterprise Library 3.x, which no registry serves: the attributes that tie a
// configured class to its entry, its factory, its assembler and its name mapper.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Names the configuration entry class of the class it marks; nothing here reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
        }
    }

    /// <summary>
    /// Names the custom factory that builds the class it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CustomFactoryAttribute : Attribute
    {
        public CustomFactoryAttribute(Type factoryType)
        {
            FactoryType = factoryType;
        }

        public Type FactoryType { get; private set; }
    }

    /// <summary>
    /// Names the mapper that turns a requested name into the name of a configuration entry.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ConfigurationNameMapperAttribute : Attribute
    {
        public ConfigurationNameMapperAttribute(Type nameMapperType)
        {
            NameMapperType = nameMapperType;
        }

        public Type NameMapperType { get; private set; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder
{
    /// <summary>
    /// Names the assembler that builds an object from the configuration entry class it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AssemblerAttribute : Attribute
    {
        public AssemblerAttribute(Type assemblerType)
        {
            AssemblerType = assemblerType;
        }

        public Type AssemblerType { get; private set; }
    }
}
