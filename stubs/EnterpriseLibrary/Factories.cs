// Stands in for Enterprise Library 3.x with its ObjectBuilder, which no registry serves: the
// factories that build a configured object from its named entry.
using System;
using System.Configuration;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>
    /// The context of a build; the factories here build without one and hand on null.
    /// </summary>
    public interface IBuilderContext
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Handed on to the assemblers; they read nothing from it.
    /// </summary>
    public class ConfigurationReflectionCache
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder
{
    /// <summary>
    /// Builds a TObject from its configuration entry.
    /// </summary>
    public interface IAssembler<TObject, TConfiguration>
    {
        TObject Assemble(IBuilderContext context, TConfiguration objectConfiguration,
            IConfigurationSource configurationSource, ConfigurationReflectionCache reflectionCache);
    }

    /// <summary>
    /// Turns a requested name, null for the default, into the name of a configuration entry.
    /// </summary>
    public interface IConfigurationNameMapper
    {
        string MapName(string name, IConfigurationSource configSource);
    }

    /// <summary>
    /// What NameTypeFactoryBase calls on the factory that a [CustomFactory] names.
    /// </summary>
    internal interface ICustomFactory<TObject>
    {
        TObject Create(string name, IConfigurationSource configurationSource);
    }

    /// <summary>
    /// Builds a TObject from the entry that GetConfiguration finds, through the assembler that
    /// the entry's class names in its [Assembler].
    /// </summary>
    public abstract class AssemblerBasedCustomFactory<TObject, TConfiguration> : ICustomFactory<TObject>
        where TConfiguration : class
    {
        protected abstract TConfiguration GetConfiguration(string name, IConfigurationSource configurationSource);

        TObject ICustomFactory<TObject>.Create(string name, IConfigurationSource configurationSource)
        {
            TConfiguration configuration = GetConfiguration(name, configurationSource);
            if (configuration == null)
            {
                throw new ConfigurationErrorsException("No configuration entry is named '" + name + "'.");
            }
            AssemblerAttribute assembler = (AssemblerAttribute)Attribute.GetCustomAttribute(
                configuration.GetType(), typeof(AssemblerAttribute));
            return ((IAssembler<TObject, TConfiguration>)Activator.CreateInstance(assembler.AssemblerType))
                .Assemble(null, configuration, configurationSource, new ConfigurationReflectionCache());
        }
    }

    /// <summary>
    /// Builds named instances of T from a configuration source, through the custom factory
    /// in T's [CustomFactory], after mapping the name through T's [ConfigurationNameMapper]
    /// where T has one.
    /// </summary>
    public abstract class NameTypeFactoryBase<T>
    {
        private readonly IConfigurationSource configurationSource;

        protected NameTypeFactoryBase(IConfigurationSource configurationSource)
        {
            this.configurationSource = configurationSource;
        }

        public T CreateDefault()
        {
            return Create(null);
        }

        public T Create(string name)
        {
            ConfigurationNameMapperAttribute mapper = (ConfigurationNameMapperAttribute)Attribute.GetCustomAttribute(
                typeof(T), typeof(ConfigurationNameMapperAttribute));
            if (mapper != null)
            {
                name = ((IConfigurationNameMapper)Activator.CreateInstance(mapper.NameMapperType))
                    .MapName(name, configurationSource);
            }
            CustomFactoryAttribute factory = (CustomFactoryAttribute)Attribute.GetCustomAttribute(
                typeof(T), typeof(CustomFactoryAttribute));
            return ((ICustomFactory<T>)Activator.CreateInstance(factory.FactoryType))
                .Create(name, configurationSource);
        }
    }
}
