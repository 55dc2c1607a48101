// Stand-in for Spring.NET: the application context (object container) that creates the program's
// objects from scanned attributes, [Configuration] classes and embedded XML object files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Castle.DynamicProxy;
using Spring.Context.Attributes;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Stereotype;
using Spring.Transaction.Interceptor;

namespace Spring.Objects.Factory
{
    /// <summary>An object that the container does not hand out itself: it hands out what GetObject makes.</summary>
    public interface IFactoryObject
    {
        object GetObject();

        Type ObjectType { get; }
    }
}

namespace Spring.Context
{
    public interface IApplicationContext
    {
        T GetObject<T>();

        T GetObject<T>(string name);
    }

    public interface IApplicationContextAware
    {
        IApplicationContext ApplicationContext { get; set; }
    }
}

namespace Spring.Context.Support
{
    /// <summary>
    /// The container. Scan registers [Component]/[Service]/[Repository] classes, [Configuration] classes
    /// (their [ObjectDef] methods) and the XML files they import; a later definition with the same name
    /// replaces an earlier one. Objects are created on first request, singletons once.
    /// </summary>
    public class CodeConfigApplicationContext : IApplicationContext
    {
        private readonly Dictionary<string, ObjectDefinition> definitions = new Dictionary<string, ObjectDefinition>();
        private readonly IDictionary<string, string> variables;
        private readonly ProxyGenerator proxyGenerator = new ProxyGenerator();
        private readonly object sync = new object();
        [ThreadStatic] private static HashSet<string> creating;

        /// <param name="variables">Values for ${name} placeholders in the XML object files.</param>
        public CodeConfigApplicationContext(IDictionary<string, string> variables = null)
        {
            this.variables = variables ?? new Dictionary<string, string>();
        }

        public void Scan(params Assembly[] assemblies)
        {
            var types = assemblies.SelectMany(a => a.GetTypes()).Where(t => t.IsClass && !t.IsAbstract).ToList();
            foreach (var type in types.Where(t => t.GetCustomAttribute<ComponentAttribute>() != null))
            {
                var scope = type.GetCustomAttribute<ScopeAttribute>();
                Register(new ObjectDefinition(type.GetCustomAttribute<ComponentAttribute>().Name ?? type.Name, type,
                    scope == null || scope.Scope == ObjectScope.Singleton, () => Autowire(CreateByConstructor(type))));
            }
            foreach (var type in types.Where(t => t.GetCustomAttribute<ConfigurationAttribute>() != null))
                RegisterConfiguration(type);
        }

        public T GetObject<T>()
        {
            return (T)GetObject(typeof(T));
        }

        public T GetObject<T>(string name)
        {
            return (T)GetObject(name);
        }

        /// <summary>
        /// Names are looked up exactly as given. Spring.NET treats a name that starts with '&amp;'
        /// as a request for the factory object itself rather than its product; this stub has no
        /// such prefix, so that lookup fails.
        /// </summary>
        public object GetObject(string name)
        {
            ObjectDefinition definition;
            lock (sync)
                if (!definitions.TryGetValue(name, out definition))
                    throw new InvalidOperationException("No object named '" + name + "' is defined.");
            return Get(definition);
        }

        public object GetObject(Type type)
        {
            List<ObjectDefinition> candidates;
            lock (sync)
                candidates = definitions.Values.Where(d => d.Matches(type)).ToList();
            if (candidates.Count != 1)
                throw new InvalidOperationException(string.Format("{0} objects of type {1} are defined; exactly one is needed.", candidates.Count, type.FullName));
            return Get(candidates[0]);
        }

        private void Register(ObjectDefinition definition)
        {
            lock (sync)
                definitions[definition.Name] = definition;
        }

        private object Get(ObjectDefinition definition)
        {
            if (!definition.Singleton)
                return Product(definition.Create());
            lock (definition)
            {
                if (definition.Instance == null)
                    definition.Instance = definition.Create();
            }
            return Product(definition.Instance);
        }

        private static object Product(object instance)
        {
            var factory = instance as IFactoryObject;
            return factory != null ? factory.GetObject() : instance;
        }

        private object CreateByConstructor(Type type)
        {
            var constructors = type.GetConstructors();
            var constructor = constructors.FirstOrDefault(c => c.GetCustomAttribute<AutowiredAttribute>() != null)
                ?? constructors.FirstOrDefault(c => c.GetParameters().Length == 0)
                ?? constructors.Single();
            return constructor.Invoke(constructor.GetParameters().Select(p => GetObject(p.ParameterType)).ToArray());
        }

        /// <summary>Fills [Autowired] properties by type, hands over the context, and wraps objects with [Transaction] methods.</summary>
        private object Autowire(object instance)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (var type = instance.GetType(); type != null; type = type.BaseType)
            {
                foreach (var property in type.GetProperties(flags | BindingFlags.DeclaredOnly).Where(p => p.GetCustomAttribute<AutowiredAttribute>() != null))
                    property.SetValue(instance, GetObject(property.PropertyType));
            }
            var aware = instance as IApplicationContextAware;
            if (aware != null)
                aware.ApplicationContext = this;
            if (!TransactionInterceptor.IsTransactional(instance.GetType()))
                return instance;
            var interfaces = instance.GetType().GetInterfaces();
            return proxyGenerator.CreateInterfaceProxyWithTarget(interfaces[0], interfaces.Skip(1).ToArray(), instance, new TransactionInterceptor(this));
        }

        private void RegisterConfiguration(Type type)
        {
            foreach (var import in type.GetCustomAttributes<ImportResourceAttribute>())
                RegisterXml(import.Resource);

            object configuration = null;
            Func<object> getConfiguration = () =>
            {
                lock (sync)
                {
                    if (configuration == null)
                    {
                        configuration = proxyGenerator.CreateClassProxy(type, new ObjectDefInterceptor(this));
                        var aware = configuration as IApplicationContextAware;
                        if (aware != null)
                            aware.ApplicationContext = this;
                    }
                    return configuration;
                }
            };
            foreach (var method in type.GetMethods().Where(m => m.GetCustomAttribute<ObjectDefAttribute>() != null))
            {
                var scope = method.GetCustomAttribute<ScopeAttribute>();
                var name = method.Name;
                Register(new ObjectDefinition(name, method.ReturnType, scope == null || scope.Scope == ObjectScope.Singleton, () =>
                {
                    if (creating == null)
                        creating = new HashSet<string>();
                    creating.Add(name);
                    try
                    {
                        return Autowire(method.Invoke(getConfiguration(), null));
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                    finally
                    {
                        creating.Remove(name);
                    }
                }));
            }
        }

        /// <summary>Calls from one [ObjectDef] method to another return the container's object, not a second one.</summary>
        private class ObjectDefInterceptor : IInterceptor
        {
            private readonly CodeConfigApplicationContext context;

            public ObjectDefInterceptor(CodeConfigApplicationContext context) { this.context = context; }

            public void Intercept(IInvocation invocation)
            {
                var name = invocation.Method.Name;
                if (invocation.Method.GetCustomAttribute<ObjectDefAttribute>() != null && (creating == null || !creating.Contains(name)))
                    invocation.ReturnValue = context.GetObject(name);
                else
                    invocation.Proceed();
            }
        }

        /// <summary>Reads &lt;object id type&gt; elements with &lt;property name value|ref&gt; or a &lt;dictionary&gt; of &lt;entry key value&gt;.</summary>
        private void RegisterXml(string resource)
        {
            var match = Regex.Match(resource, "^assembly://([^/]+)/([^/]+)/(.+)$");
            if (!match.Success)
                throw new ArgumentException("Unsupported resource: " + resource);
            var assembly = Assembly.Load(match.Groups[1].Value);
            var manifestName = match.Groups[2].Value + "." + match.Groups[3].Value.Replace('/', '.');
            XDocument document;
            using (var stream = assembly.GetManifestResourceStream(manifestName))
            {
                if (stream == null)
                    throw new ArgumentException("Resource not found: " + resource);
                document = XDocument.Load(stream);
            }
            foreach (var element in document.Root.Elements().Where(e => e.Name.LocalName == "object"))
            {
                var type = Type.GetType((string)element.Attribute("type"), true);
                var objectType = typeof(IFactoryObject).IsAssignableFrom(type) ? ((IFactoryObject)Activator.CreateInstance(type)).ObjectType : type;
                var xml = element;
                Register(new ObjectDefinition((string)element.Attribute("id"), objectType, (string)element.Attribute("scope") != "prototype", () =>
                {
                    var instance = Activator.CreateInstance(type);
                    // Only property children are read, each with a value, a ref or a dictionary;
                    // other child elements such as constructor-arg are ignored here. Spring.NET's
                    // XML object format also handles constructor arguments, lists and more.
                    foreach (var property in xml.Elements().Where(e => e.Name.LocalName == "property"))
                    {
                        var info = type.GetProperty((string)property.Attribute("name"));
                        info.SetValue(instance, PropertyValue(property, info.PropertyType));
                    }
                    return Autowire(instance);
                }));
            }
        }

        private object PropertyValue(XElement property, Type type)
        {
            if (property.Attribute("ref") != null)
                return GetObject((string)property.Attribute("ref"));
            var dictionary = property.Elements().FirstOrDefault(e => e.Name.LocalName == "dictionary");
            if (dictionary != null)
                return dictionary.Elements().ToDictionary(e => (string)e.Attribute("key"), e => Resolve((string)e.Attribute("value")));
            var value = Resolve((string)property.Attribute("value"));
            if (type == typeof(string[]))
                return value.Split(',').Select(s => s.Trim()).ToArray();
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsEnum ? Enum.Parse(underlying, value) : Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        private string Resolve(string value)
        {
            return Regex.Replace(value, @"\$\{([^}]+)\}", m =>
            {
                string resolved;
                if (!variables.TryGetValue(m.Groups[1].Value, out resolved))
                    throw new InvalidOperationException("No value for ${" + m.Groups[1].Value + "}.");
                return resolved;
            });
        }

        private class ObjectDefinition
        {
            private readonly Func<object> factory;

            public ObjectDefinition(string name, Type objectType, bool singleton, Func<object> factory)
            {
                Name = name;
                ObjectType = objectType;
                Singleton = singleton;
                this.factory = factory;
            }

            public string Name { get; }

            public Type ObjectType { get; }

            public bool Singleton { get; }

            public object Instance { get; set; }

            public object Create() { return factory(); }

            /// <summary>Transactional objects are handed out as interface proxies, so they match by interface only.</summary>
            public bool Matches(Type type)
            {
                return type.IsAssignableFrom(ObjectType) && (type.IsInterface || !TransactionInterceptor.IsTransactional(ObjectType));
            }
        }
    }
}
