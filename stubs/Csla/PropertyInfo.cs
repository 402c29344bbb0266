// Stand-in for CSLA .NET's property metadata: a registered property's name, friendly name and type,
// and the registry of the properties that each business type declares.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Csla.Core
{
    public interface IPropertyInfo
    {
        string Name { get; }
        string FriendlyName { get; }
        Type Type { get; }
    }

    public static class PropertyInfoManager
    {
        private static readonly Dictionary<Type, List<IPropertyInfo>> _registered = new Dictionary<Type, List<IPropertyInfo>>();

        /// <summary>The properties that the type registered, in their order of registration.</summary>
        public static IReadOnlyList<IPropertyInfo> GetRegisteredProperties(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (_registered)
                return _registered.TryGetValue(type, out var list) ? list.ToArray() : Array.Empty<IPropertyInfo>();
        }

        internal static PropertyInfo<P> Register<T, P>(Expression<Func<T, object>> property, string friendlyName)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            return Register(typeof(T), new PropertyInfo<P>(((MemberExpression)body).Member.Name, friendlyName));
        }

        internal static PropertyInfo<P> Register<P>(Type objectType, PropertyInfo<P> info)
        {
            lock (_registered)
            {
                if (!_registered.TryGetValue(objectType, out var list))
                    _registered[objectType] = list = new List<IPropertyInfo>();
                // Each call appends, so a name registered twice is kept twice and the order stays
                // that of registration. CSLA .NET refuses a duplicate name and keeps a type's
                // properties sorted by name.
                list.Add(info);
            }
            return info;
        }
    }
}

namespace Csla
{
    public class PropertyInfo<T> : Core.IPropertyInfo
    {
        public PropertyInfo(string name, string friendlyName = null)
        {
            Name = name;
            FriendlyName = friendlyName ?? name;
        }

        public string Name { get; }
        public string FriendlyName { get; }
        public Type Type => typeof(T);
    }
}
