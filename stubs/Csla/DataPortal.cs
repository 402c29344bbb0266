// Stand-in for CSLA .NET's data portal: finds the data-access class that the business type's
// ObjectFactory attribute names, creates it and calls its public Fetch overload for the criteria.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Csla.Server;

namespace Csla
{
    public static class DataPortal
    {
        public static T Fetch<T>() => (T)Invoke(typeof(T), 0, null);

        public static T Fetch<T>(object criteria) => (T)Invoke(typeof(T), 1, criteria);

        private static object Invoke(Type objectType, int parameterCount, object criteria)
        {
            var attribute = objectType.GetCustomAttribute<ObjectFactoryAttribute>()
                ?? throw new InvalidOperationException($"{objectType.FullName} has no ObjectFactory attribute.");
            var factoryType = Type.GetType(attribute.FactoryTypeName)
                ?? throw new InvalidOperationException($"Object factory type {attribute.FactoryTypeName} not found.");
            var method = factoryType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Fetch" && m.GetParameters().Length == parameterCount)
                .Where(m => parameterCount == 0 || Accepts(m.GetParameters()[0].ParameterType, criteria))
                .OrderByDescending(m => parameterCount == 1 && m.GetParameters()[0].ParameterType == criteria?.GetType())
                .FirstOrDefault()
                ?? throw new InvalidOperationException($"{factoryType.FullName} has no Fetch({(parameterCount == 0 ? "" : criteria?.GetType().Name ?? "null")}) method.");
            try
            {
                return method.Invoke(Activator.CreateInstance(factoryType), parameterCount == 0 ? null : new[] { criteria });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                // CSLA .NET wraps such failures in a DataPortalException. This rethrows the
                // factory's own exception with its original stack trace instead, so callers catch
                // it by its own type.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        private static bool Accepts(Type parameterType, object criteria) =>
            criteria == null ? !parameterType.IsValueType || Nullable.GetUnderlyingType(parameterType) != null : parameterType.IsInstanceOfType(criteria);
    }

    public class DataPortal<T>
    {
        public T Fetch() => DataPortal.Fetch<T>();

        public T Fetch(object criteria) => DataPortal.Fetch<T>(criteria);
    }
}
