/*
 * Checks permission and domain lookups against two seeded users. User 10 holds the Accountant
 * role, which grants permissions 100 and 101; both IDs lie in the ACC range 100–199. User 20 holds
 * Administrator, which grants 200 in the SET range. Each test starts from the state that
 * TestContext's constructor resets. It then signs in through SignIn, which stores the lists in the
 * client context, or passes fetched lists straight to the list overloads, or sets the client
 * context and principal by hand.
 */
using System.Linq;
using Csla;
using FASTER.MotorPool.Business.Info;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class SecurityTests : TestContext
    {
        public SecurityTests()
        {
            // Runs after the base constructor has rebuilt the empty schema, so these rows are all
            // the data. No role grants any permission in the RES range 300–399.
            Execute(@"
                INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee'), (2, 'Bo', 'Park');
                INSERT INTO User (UserID, PersonID, UserName) VALUES (10, 1, 'alee'), (20, 2, 'bpark');
                INSERT INTO Domain (DomainID, DomainCode, DomainName, StartPermissionID, EndPermissionID, DomainOrder)
                    VALUES (1, 'ACC', 'Accounting', 100, 199, 1), (2, 'SET', 'Setup', 200, 299, 2), (3, 'RES', 'Reservations', 300, 399, 3);
                INSERT INTO Permission (PermissionID, PermissionCode, PermissionName) VALUES
                    (100, 'AccountingManageAccountListAdd', 'Add accounts'),
                    (101, 'AccountingManageAccountListView', 'View accounts'),
                    (200, 'SetupLocationAdd', 'Add locations');
                INSERT INTO Role (RoleID, Role) VALUES (1, 'Accountant'), (2, 'Administrator');
                INSERT INTO RolePermission (RoleID, PermissionID) VALUES (1, 100), (1, 101), (2, 200);
                INSERT INTO UserRole (UserID, RoleID) VALUES (10, 1), (20, 2);");
        }

        [Fact]
        public void FetchesTheUsersPermissionsAndDomains()
        {
            var permissions = DataPortal.Fetch<UserRoleInfoList>(10);
            var domains = DataPortal.Fetch<DomainInfoList>(10);

            Assert.Equal(new[] { "AccountingManageAccountListAdd", "AccountingManageAccountListView" }, permissions.Select(p => p.PermissionCode));
            Assert.All(permissions, p => Assert.Equal(("ACC", "Accountant"), (p.DomainCode, p.Role)));
            // Expects only ACC out of the three seeded domains.
            Assert.Equal("ACC", Assert.Single(domains).DomainCode);
        }

        [Fact]
        public void AccessPermissionFollowsTheSignedInUsersList()
        {
            SignIn("alee", 10);

            Assert.True(Security.HasAccessPermission("AccountingManageAccountListAdd"));
            Assert.False(Security.HasAccessPermission("SetupLocationAdd"));
            // The account list's rights follow the same stored list. Permission 100 allows adding,
            // but no edit permission is seeded, so editing is refused.
            Assert.True(AccountInfoList.GetAccountListByDepartmentID(1).CanAddObject);
            Assert.False(AccountInfoList.GetAccountListByDepartmentID(1).CanEditObject);
        }

        [Fact]
        public void PermissionAndDomainChecksReadTheStoredLists()
        {
            SignIn("alee", 10);

            Assert.True(Security.HasPermission("AccountingManageAccountListView"));
            Assert.False(Security.HasPermission("SetupLocationAdd"));
            Assert.True(Security.HasDomainPermission("ACC"));
            Assert.False(Security.HasDomainPermission("SET"));
        }

        [Fact]
        public void ListOverloadsCheckTheListTheyAreGiven()
        {
            var permissions = DataPortal.Fetch<UserRoleInfoList>(20);
            var domains = DataPortal.Fetch<DomainInfoList>(20);

            // No one is signed in here, so the result rests only on user 20's list passed in.
            Assert.True(Security.HasAccessPermission("SetupLocationAdd", permissions));
            Assert.False(Security.HasAccessPermission("AccountingManageAccountListAdd", permissions));
            Assert.True(Security.HasDomainAccessPermission("SET", domains));
            Assert.False(Security.HasDomainAccessPermission("ACC", domains));
            // A null domain list yields false rather than an exception.
            Assert.False(Security.HasDomainAccessPermission("SET", null));
        }

        [Fact]
        public void UnauthenticatedUsersAreRefused()
        {
            // Stores a real list under the empty user name of the base constructor's blank
            // identity. GenericIdentity with an empty name is not authenticated, so every check is
            // still refused.
            ApplicationContext.ClientContext[""] = DataPortal.Fetch<UserRoleInfoList>(10);

            Assert.False(Security.HasAccessPermission("AccountingManageAccountListAdd"));
            Assert.False(Security.HasPermission("AccountingManageAccountListAdd"));
            Assert.False(Security.HasDomainPermission("ACC"));
        }

        [Fact]
        public void ApiUsersPassWithoutAList()
        {
            // An authenticated identity with no stored list is refused. Setting the API-user flag
            // in the client context then lets the same check pass without any list.
            ApplicationContext.User = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity("api"), new string[0]);
            Assert.False(Security.HasAccessPermission("SetupLocationAdd"));

            ApplicationContext.ClientContext[GlobalContext.IsMotorPoolApiUserKey] = true;
            Assert.True(Security.HasAccessPermission("SetupLocationAdd"));
        }
    }
}
