// Stand-in for StrangeIoC's injector: [Inject]/[PostConstruct]/[Implements], bindings and the injection binder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using strange.extensions.injector.api;

namespace strange.extensions.injector.api
{
    /// <summary>
    /// Only CROSS_CONTEXT is defined in this stub, unlike StrangeIoC, whose InjectionBindingScope
    /// also has SINGLE_CONTEXT.
    /// </summary>
    public enum InjectionBindingScope
    {
        CROSS_CONTEXT
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class InjectAttribute : Attribute
    {
        public InjectAttribute()
        {
        }

        public InjectAttribute(object name) => this.name = name;

        public object name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public partial class PostConstructAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class ImplementsAttribute : Attribute
    {
        /// <summary>
        /// This is the stub's only constructor. StrangeIoC's [Implements] also has forms that take
        /// only the interface or only the scope.
        /// </summary>
        public ImplementsAttribute(Type defaultInterface, InjectionBindingScope scope)
        {
            DefaultInterface = defaultInterface;
            Scope = scope;
        }

        public Type DefaultInterface { get; private set; }

        public InjectionBindingScope Scope { get; private set; }
    }

    public partial class InjectionException : Exception
    {
        public InjectionException(string message) : base(message)
        {
        }
    }

    public interface IInjectionBinding
    {
        IInjectionBinding To<T>();
        IInjectionBinding To(Type type);
        IInjectionBinding ToSingleton();
        IInjectionBinding ToValue(object value);
        IInjectionBinding ToName(object name);
        IInjectionBinding CrossContext();
    }

    public interface IInjectionBinder
    {
        IInjectionBinding Bind<T>();
        T GetInstance<T>();
        T GetInstance<T>(object name);
        void ScanForAnnotatedClasses(params string[] namespaces);
    }
}

namespace strange.extensions.injector.impl
{
    public partial class InjectionBinding : IInjectionBinding
    {
        private readonly InjectionBinder binder;
        private Type concrete;
        private bool singleton;
        private bool hasValue;
        private object value;

        internal InjectionBinding(InjectionBinder binder, Type key)
        {
            this.binder = binder;
            Key = key;
            concrete = key;
        }

        internal Type Key { get; private set; }

        internal object Name { get; set; }

        internal bool IsCrossContext { get; private set; }

        public IInjectionBinding To<T>() => To(typeof(T));

        public IInjectionBinding To(Type type)
        {
            concrete = type;
            return this;
        }

        public IInjectionBinding ToSingleton()
        {
            singleton = true;
            return this;
        }

        public IInjectionBinding ToValue(object o)
        {
            value = o;
            hasValue = true;
            return this;
        }

        public IInjectionBinding ToName(object name)
        {
            binder.Rename(this, name);
            return this;
        }

        public IInjectionBinding CrossContext()
        {
            IsCrossContext = true;
            binder.Share(this);
            return this;
        }

        // A singleton is kept before it is injected, so bindings that need each other resolve.
        internal object Resolve()
        {
            if (hasValue)
            {
                return value;
            }
            if (concrete.IsAbstract || concrete.IsInterface)
            {
                throw new InjectionException("Binding " + InjectionBinder.Describe(Key, Name) + " has no concrete type to make.");
            }
            // The stub always makes the object with its parameterless constructor. StrangeIoC can
            // also inject constructor arguments.
            object made = Activator.CreateInstance(concrete);
            if (singleton)
            {
                value = made;
                hasValue = true;
            }
            return binder.Inject(made, null);
        }
    }

    public partial class InjectionBinder : IInjectionBinder
    {
        private static readonly Dictionary<(Type, object), InjectionBinding> crossContext = new Dictionary<(Type, object), InjectionBinding>();
        private static readonly Dictionary<Type, InjectionPoint[]> points = new Dictionary<Type, InjectionPoint[]>();
        private readonly Dictionary<(Type, object), InjectionBinding> bindings = new Dictionary<(Type, object), InjectionBinding>();

        // The binding being written; its key is known when the next Bind or look-up comes.
        private InjectionBinding pending;

        private sealed class InjectionPoint
        {
            public Type type;
            public object name;
            public Action<object, object> set;
        }

        public IInjectionBinding Bind<T>() => Bind(typeof(T));

        public IInjectionBinding Bind(Type key)
        {
            Commit();
            pending = new InjectionBinding(this, key);
            return pending;
        }

        private void Commit()
        {
            if (pending != null)
            {
                InjectionBinding b = pending;
                pending = null;
                Add(b);
            }
        }

        private void Add(InjectionBinding b)
        {
            if (bindings.ContainsKey((b.Key, b.Name)))
            {
                throw new InjectionException("Binding conflict: " + Describe(b.Key, b.Name) + " is already bound in this injection binder.");
            }
            bindings[(b.Key, b.Name)] = b;
            if (b.IsCrossContext)
            {
                crossContext[(b.Key, b.Name)] = b;
            }
        }

        internal void Rename(InjectionBinding b, object name)
        {
            if (b == pending)
            {
                b.Name = name;
                return;
            }
            bindings.Remove((b.Key, b.Name));
            b.Name = name;
            Add(b);
        }

        internal void Share(InjectionBinding b)
        {
            if (b != pending && bindings.ContainsValue(b))
            {
                crossContext[(b.Key, b.Name)] = b;
            }
        }

        internal static string Describe(Type key, object name) => key.FullName + (name == null ? "" : " named \"" + name + "\"");

        private InjectionBinding Find(Type key, object name)
        {
            Commit();
            if (bindings.TryGetValue((key, name), out InjectionBinding b) || crossContext.TryGetValue((key, name), out b))
            {
                return b;
            }
            return null;
        }

        public T GetInstance<T>() => (T)GetInstance(typeof(T), null);

        public T GetInstance<T>(object name) => (T)GetInstance(typeof(T), name);

        public object GetInstance(Type key, object name)
        {
            InjectionBinding b = Find(key, name);
            if (b == null)
            {
                throw new InjectionException("No binding for " + Describe(key, name) + ".");
            }
            return b.Resolve();
        }

        // Fills the [Inject] members, taking unnamed ones of a payload type from the payload first,
        // then runs the [PostConstruct] methods.
        internal object Inject(object target, List<KeyValuePair<Type, object>> payload)
        {
            foreach (InjectionPoint p in PointsOf(target.GetType()))
            {
                int i = p.name == null && payload != null ? payload.FindIndex(x => x.Key == p.type) : -1;
                if (i >= 0)
                {
                    p.set(target, payload[i].Value);
                    payload.RemoveAt(i);
                }
                else
                {
                    p.set(target, GetInstance(p.type, p.name));
                }
            }
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // The stub runs these methods in reflection order, from the object's own type
                    // up to its base types. StrangeIoC's PostConstruct also takes a priority that
                    // sets their order.
                    if (m.IsDefined(typeof(PostConstructAttribute), false))
                    {
                        m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
                    }
                }
            }
            return target;
        }

        private static InjectionPoint[] PointsOf(Type type)
        {
            if (points.TryGetValue(type, out InjectionPoint[] found))
            {
                return found;
            }
            List<InjectionPoint> list = new List<InjectionPoint>();
            for (Type t = type; t != null; t = t.BaseType)
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                foreach (PropertyInfo p in t.GetProperties(flags))
                {
                    InjectAttribute a = p.GetCustomAttribute<InjectAttribute>();
                    if (a != null)
                    {
                        list.Add(new InjectionPoint { type = p.PropertyType, name = a.name, set = (o, v) => p.SetValue(o, v) });
                    }
                }
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    InjectAttribute a = f.GetCustomAttribute<InjectAttribute>();
                    if (a != null)
                    {
                        list.Add(new InjectionPoint { type = f.FieldType, name = a.name, set = (o, v) => f.SetValue(o, v) });
                    }
                }
            }
            found = list.ToArray();
            points[type] = found;
            return found;
        }

        // Binds each [Implements] class of the namespaces (and those under them) to its interface as a singleton.
        public void ScanForAnnotatedClasses(params string[] namespaces)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type t in types)
                {
                    ImplementsAttribute attr = t.GetCustomAttribute<ImplementsAttribute>(false);
                    if (attr != null && t.Namespace != null && namespaces.Any(n => t.Namespace == n || t.Namespace.StartsWith(n + ".", StringComparison.Ordinal)))
                    {
                        IInjectionBinding b = Bind(attr.DefaultInterface ?? t).To(t).ToSingleton();
                        if (attr.Scope == InjectionBindingScope.CROSS_CONTEXT)
                        {
                            b.CrossContext();
                        }
                    }
                }
            }
            Commit();
        }
    }
}
