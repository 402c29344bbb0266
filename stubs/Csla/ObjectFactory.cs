// Stand-in for CSLA .NET's object factory support: the attribute that names a business type's
// data-access class, and the base of those classes, which fills objects it did not create.
using System;
using Csla.Core;

namespace Csla.Server
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectFactoryAttribute : Attribute
    {
        public ObjectFactoryAttribute(string factoryType)
        {
            FactoryTypeName = factoryType;
        }

        public string FactoryTypeName { get; }
    }

    public abstract class ObjectFactory
    {
        protected void LoadProperty(object obj, IPropertyInfo propertyInfo, object newValue) => ((ManagedObjectBase)obj).LoadProperty(propertyInfo, newValue);

        protected void SetIsReadOnly(object obj, bool value) => ((IReadOnlyState)obj).IsReadOnly = value;
    }
}
