using System;
using System.IO;
using System.Security.Principal;
using Csla;
using Csla.Serialization.Mobile;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.DataAccess;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FASTER.MotorPool.Tests
{
    /// <summary>
    /// Each test starts with an empty client context, no signed-in user and a fresh database made
    /// from the shipped schema, as the library finds them before the login code runs.
    /// </summary>
    public abstract class TestContext
    {
        protected TestContext()
        {
            ApplicationContext.ClientContext.Clear();
            ApplicationContext.User = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
            SqliteConnection.ClearAllPools();
            File.Delete(new SqliteConnectionStringBuilder(DalBase.ConnectionString).DataSource);
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
        }

        /// <summary>Runs the statements on the test database, as when a test inserts its rows.</summary>
        protected static void Execute(string sql)
        {
            using var connection = new SqliteConnection(DalBase.ConnectionString);
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>What the login code does: signs the user in and stores the user's permission and domain lists.</summary>
        protected static void SignIn(string userName, int userID)
        {
            var permissions = DataPortal.Fetch<UserRoleInfoList>(userID);
            ApplicationContext.User = new GenericPrincipal(new GenericIdentity(userName), new string[0]);
            ApplicationContext.ClientContext[GlobalContext.UserIDKey] = userID;
            ApplicationContext.ClientContext[userName] = permissions;
            ApplicationContext.ClientContext[GlobalContext.PermissionListKey] = MobileFormatter.Serialize(permissions);
            ApplicationContext.ClientContext[GlobalContext.HierarchicalDomainListKey] = MobileFormatter.Serialize(DataPortal.Fetch<DomainInfoList>(userID));
        }
    }
}
