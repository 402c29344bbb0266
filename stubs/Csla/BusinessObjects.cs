// Stand-in for CSLA .NET's read-only and editable business object bases: a per-object store of
// property values keyed by the registered property's name, and the rules that an editable object
// checks when a property is set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Csla.Core;
using Csla.Rules;

namespace Csla.Core
{
    [Serializable]
    public abstract class ManagedObjectBase
    {
        internal readonly Dictionary<string, object> FieldValues = new Dictionary<string, object>();

        protected ManagedObjectBase()
        {
            BusinessRules = new BusinessRules();
            AddBusinessRules();
        }

        protected BusinessRules BusinessRules { get; }

        protected virtual void AddBusinessRules()
        {
        }

        protected P GetProperty<P>(PropertyInfo<P> propertyInfo) => ReadProperty(propertyInfo);

        protected P ReadProperty<P>(PropertyInfo<P> propertyInfo) =>
            FieldValues.TryGetValue(propertyInfo.Name, out var value) && value != null ? (P)value : default(P);

        protected void LoadProperty<P>(PropertyInfo<P> propertyInfo, P newValue) => FieldValues[propertyInfo.Name] = newValue;

        internal void LoadProperty(IPropertyInfo propertyInfo, object newValue) => FieldValues[propertyInfo.Name] = newValue;
    }
}

namespace Csla
{
    [Serializable]
    public abstract class ReadOnlyBase<T> : ManagedObjectBase where T : ReadOnlyBase<T>
    {
        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> property) => PropertyInfoManager.Register<T, P>(property, null);

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> property, string friendlyName) => PropertyInfoManager.Register<T, P>(property, friendlyName);

        protected static PropertyInfo<P> RegisterProperty<P>(Type objectType, PropertyInfo<P> info) => PropertyInfoManager.Register(objectType, info);
    }

    [Serializable]
    public abstract class BusinessBase<T> : ManagedObjectBase where T : BusinessBase<T>
    {
        private readonly Dictionary<string, List<string>> _brokenRules = new Dictionary<string, List<string>>();

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> property) => PropertyInfoManager.Register<T, P>(property, null);

        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> property, string friendlyName) => PropertyInfoManager.Register<T, P>(property, friendlyName);

        /// <summary>True while no rule of a property set so far is broken.</summary>
        public bool IsValid => _brokenRules.Count == 0;

        /// <summary>The messages of the rules that are broken now.</summary>
        public IReadOnlyList<string> BrokenRulesCollection => _brokenRules.Values.SelectMany(messages => messages).ToList();

        /// <summary>Stores the value and checks the rules of that property.</summary>
        protected void SetProperty<P>(PropertyInfo<P> propertyInfo, P newValue)
        {
            LoadProperty(propertyInfo, newValue);
            var broken = BusinessRules.Check(propertyInfo, newValue);
            if (broken.Count == 0)
                _brokenRules.Remove(propertyInfo.Name);
            else
                _brokenRules[propertyInfo.Name] = broken;
        }
    }
}
