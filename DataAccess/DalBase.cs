using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using Csla.Core;
using Csla.Server;
using Microsoft.Data.Sqlite;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Base of the data-access classes: runs a parameterised query on the configured database and
    /// loads each row onto a business object's registered properties, by column name.
    /// </summary>
    public abstract class DalBase : ObjectFactory
    {
        /// <summary>The name of the connection string in the application's config file.</summary>
        public const string ConnectionStringName = "MotorPool";

        public static string ConnectionString => ConfigurationManager.ConnectionStrings[ConnectionStringName].ConnectionString;

        /// <summary>The object of the first row, or null when the query finds no row.</summary>
        protected T FetchObject<T>(string sql, object parameters = null) where T : class
        {
            using var connection = new SqliteConnection(ConnectionString);
            using var reader = Execute(connection, sql, parameters);
            return reader.Read() ? (T)Load(typeof(T), reader, ColumnOrdinals(reader)) : null;
        }

        /// <summary>A read-only list holding one child object for each row.</summary>
        protected L FetchList<L>(string sql, object parameters = null) where L : class =>
            FillList<L>(sql, parameters, Load);

        /// <summary>A read-only name/value list holding the first two columns of each row.</summary>
        protected L FetchNameValueList<L>(string sql, object parameters = null) where L : class =>
            FillList<L>(sql, parameters, (pairType, reader, columns) =>
            {
                var types = pairType.GetConstructors()[0].GetParameters().Select(p => p.ParameterType).ToArray();
                return Activator.CreateInstance(pairType, ConvertTo(reader.GetValue(0), types[0]), ConvertTo(reader.GetValue(1), types[1]));
            });

        /// <summary>Creates a business object through its private constructor.</summary>
        protected static T Create<T>() => (T)Activator.CreateInstance(typeof(T), true);

        private L FillList<L>(string sql, object parameters, Func<Type, SqliteDataReader, Dictionary<string, int>, object> createChild)
        {
            var list = Create<L>();
            var listType = typeof(L);
            while (!listType.IsGenericType || listType.GetGenericTypeDefinition() != typeof(Csla.ReadOnlyListBase<,>))
                listType = listType.BaseType;
            var childType = listType.GetGenericArguments()[1];
            using var connection = new SqliteConnection(ConnectionString);
            using var reader = Execute(connection, sql, parameters);
            var columns = ColumnOrdinals(reader);
            SetIsReadOnly(list, false);
            while (reader.Read())
                ((IList)list).Add(createChild(childType, reader, columns));
            SetIsReadOnly(list, true);
            return list;
        }

        private static SqliteDataReader Execute(SqliteConnection connection, string sql, object parameters)
        {
            connection.Open();
            var command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (var property in parameters?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
                command.Parameters.AddWithValue("@" + property.Name, property.GetValue(parameters) ?? DBNull.Value);
            return command.ExecuteReader();
        }

        /// <summary>The ordinal of each column by its name; where two columns share a name, the first.</summary>
        private static Dictionary<string, int> ColumnOrdinals(SqliteDataReader reader)
        {
            var columns = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < reader.FieldCount; i++)
                columns.TryAdd(reader.GetName(i), i);
            return columns;
        }

        private object Load(Type type, SqliteDataReader reader, Dictionary<string, int> columns)
        {
            var obj = Activator.CreateInstance(type, true);
            foreach (var property in PropertyInfoManager.GetRegisteredProperties(type))
                if (columns.TryGetValue(property.Name, out var ordinal) && !reader.IsDBNull(ordinal))
                    LoadProperty(obj, property, ConvertTo(reader.GetValue(ordinal), property.Type));
            return obj;
        }

        private static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            return value == null || value is DBNull ? null : target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
