/*
 * Recreates the SQLite database from Schema.sql plus a few rows. It then puts a user's identity,
 * permissions and profile values into the CSLA client context, as the login code would, and prints
 * what GlobalContext, LocationInfo and Security read back. The context is filled before the first
 * read.
 */
using System;
using System.IO;
using System.Security.Principal;
using Csla;
using Csla.Serialization.Mobile;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.DataAccess;
using Microsoft.Data.Sqlite;

// A fresh database from the shipped schema, with one location and one user whose role grants two permissions.
File.Delete(new SqliteConnectionStringBuilder(DalBase.ConnectionString).DataSource);
// Deleting the file first means the schema script runs on an empty database, so the inserts below
// do not clash with earlier rows.
using (var connection = new SqliteConnection(DalBase.ConnectionString))
{
    connection.Open();
    using var command = connection.CreateCommand();
    // The domain's range of 200 to 299 holds both inserted permission IDs, so the BETWEEN join of
    // UserRoleInfoListDal returns each permission once, paired with that domain.
    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")) + @"
        INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee');
        INSERT INTO User (UserID, PersonID, UserName) VALUES (7, 1, 'alee');
        INSERT INTO Domain (DomainID, DomainCode, DomainName, StartPermissionID, EndPermissionID) VALUES (1, 'SET', 'Setup', 200, 299);
        INSERT INTO Permission (PermissionID, PermissionCode, PermissionName) VALUES (200, 'SetupLocationAdd', 'Add locations'), (201, 'SetupLocationEdit', 'Edit locations');
        INSERT INTO Role (RoleID, Role) VALUES (1, 'Location clerk');
        INSERT INTO RolePermission (RoleID, PermissionID) VALUES (1, 200), (1, 201);
        INSERT INTO UserRole (UserID, RoleID) VALUES (7, 1);
        INSERT INTO Location (LocationID, LocationName, City) VALUES (1, 'North Depot', 'Springfield');";
    command.ExecuteNonQuery();
}
// Emptying the pools means no pooled connection from the setup is reused by the fetches below.
SqliteConnection.ClearAllPools();

// What the login code does once the user has signed in: it keeps the user's values and lists in the client context.
var permissions = DataPortal.Fetch<UserRoleInfoList>(7);
// The identity is given an empty role array.
ApplicationContext.User = new GenericPrincipal(new GenericIdentity("alee"), new string[0]);
ApplicationContext.ClientContext["alee"] = permissions;
// The permission list is stored twice: as the object itself under the user name, and serialized by
// MobileFormatter under the permission key.
ApplicationContext.ClientContext[GlobalContext.PermissionListKey] = MobileFormatter.Serialize(permissions);
// The domain list is fetched with the same user ID, 7, as the permissions.
ApplicationContext.ClientContext[GlobalContext.HierarchicalDomainListKey] = MobileFormatter.Serialize(DataPortal.Fetch<DomainInfoList>(7));
ApplicationContext.ClientContext[GlobalContext.UserIDKey] = 7;
ApplicationContext.ClientContext[GlobalContext.UserNameKey] = "alee";
ApplicationContext.ClientContext[GlobalContext.FirstNameKey] = "Ann";
ApplicationContext.ClientContext[GlobalContext.LastNameKey] = "Lee";
ApplicationContext.ClientContext[GlobalContext.IsDriverKey] = true;
ApplicationContext.ClientContext[GlobalContext.DriverNumberExpirationDateTimeKey] = new DateTime(2027, 6, 30);

Console.WriteLine($"User {GlobalContext.UserID} ({GlobalContext.UserName}): {GlobalContext.FullName}");
Console.WriteLine($"Driver: {GlobalContext.IsDriver}, licence expires {GlobalContext.DriverNumberExpirationDateTime:yyyy-MM-dd}");
var location = LocationInfo.Get(1);
Console.WriteLine($"Location {location.LocationID}: {location.LocationName}, {location.City}");
Console.WriteLine($"May add locations: {location.CanAddObject}");
// No Permission row has the code SetupLocationDelete, so the user's permission list holds no such
// entry.
Console.WriteLine($"May delete locations: {Security.HasAccessPermission("SetupLocationDelete")}");
// SET is the code of the only domain inserted, and its range holds both of the user's permissions.
Console.WriteLine($"Setup domain: {Security.HasDomainPermission("SET")}");
