// Stand-in for Spring.NET: the attributes the program puts on its classes, methods and properties.
using System;

namespace Spring.Stereotype
{
    /// <summary>Marks a class that the container creates when it scans an assembly; the name defaults to the class name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentAttribute : Attribute
    {
        public ComponentAttribute() { }

        public ComponentAttribute(string name) { Name = name; }

        public string Name { get; set; }
    }

    public class ServiceAttribute : ComponentAttribute
    {
    }

    public class RepositoryAttribute : ComponentAttribute
    {
        public RepositoryAttribute() { }

        public RepositoryAttribute(string name) : base(name) { }
    }
}

namespace Spring.Objects.Factory.Attributes
{
    /// <summary>Constructor parameters and properties filled by type from the container.</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Property)]
    public class AutowiredAttribute : Attribute { }
}

namespace Spring.Objects.Factory.Support
{
    public enum ObjectScope { Singleton, Prototype }
}

namespace Spring.Context.Attributes
{
    using Spring.Objects.Factory.Support;

    /// <summary>A class whose [ObjectDef] methods define objects named after the method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class ObjectDefAttribute : Attribute { }

    /// <summary>Only <see cref="ObjectScope.Singleton"/> is shared; any other value gives a new object on each request.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ScopeAttribute : Attribute
    {
        public ScopeAttribute(ObjectScope scope) { Scope = scope; }

        public ObjectScope Scope { get; }
    }

    /// <summary>An XML object file embedded in an assembly: assembly://AssemblyName/Namespace/File.xml</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ImportResourceAttribute : Attribute
    {
        public ImportResourceAttribute(string resource) { Resource = resource; }

        public string Resource { get; }
    }
}
