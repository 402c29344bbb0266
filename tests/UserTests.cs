/*
 * Seeds lookup tables, three persons and three users, then checks person, user, user-list and
 * refresh-token queries. User 10 is fully filled in, with a driver record, preferences, two roles
 * and an ADFS UPN, so each joined column can be checked. User 20 is disabled and has mostly null
 * columns. User 30 is marked deleted, which shows which queries leave deleted users out.
 */
using System;
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class UserTests : TestContext
    {
        public UserTests()
        {
            // Token tok-1 is unexpired and unrevoked, old expired in 2020, and revoked is still
            // unexpired but carries a revoked date. UserDisableStatus 2 on bpark maps to the
            // Disabled status row.
            Execute(@"
                INSERT INTO Department (DepartmentID, DepartmentName) VALUES (1, 'Fleet');
                INSERT INTO Location (LocationID, LocationName) VALUES (1, 'North Depot');
                INSERT INTO RentalClass (ClassID, Class) VALUES (5, 'Van');
                INSERT INTO State (StateID, StateName, CountryID) VALUES (7, 'Ohio', 1);
                INSERT INTO LicenseType (LicenseTypeID, LicenseType) VALUES (3, 'Commercial');
                INSERT INTO UserStatus (UserDisableStatus, StatusName) VALUES (0, 'Enabled'), (2, 'Disabled');
                INSERT INTO Role (RoleID, Role) VALUES (1, 'Driver'), (2, 'Approver');
                INSERT INTO UserRole (UserID, RoleID) VALUES (10, 1), (10, 2);
                INSERT INTO Person (PersonID, FirstName, LastName, Email, DepartmentID) VALUES
                    (1, 'Ann', 'Lee', 'ann@x.org', 1), (2, 'Bo', 'Park', 'bo@x.org', NULL), (3, 'Cy', 'Diaz', 'cy@x.org', NULL);
                INSERT INTO User (UserID, PersonID, UserName, UserType, AdfsUpn, PreferredLocationID, IsDriver, UserDeletedStatus, UserDisableStatus,
                                  PreferredRentalClassID, PreferredDriverID, DefaultReservationLength, DefaultReservationLengthValue,
                                  FailedPasswordAttemptCount, DriverLicenseChecked, LastPasswordChange, CreatedUserID, ModifiedUserID) VALUES
                    (10, 1, 'alee', 1, 'ann.lee@corp', 1, 1, 0, 0, 5, 2, 'Days', 3, 2, 1, '2026-11-01 08:00:00', 1, 4),
                    (20, 2, 'bpark', 2, NULL, NULL, 0, 0, 2, NULL, NULL, NULL, 0, 0, 0, NULL, NULL, NULL),
                    (30, 3, 'cdiaz', 1, NULL, NULL, 0, 1, 0, NULL, NULL, NULL, 0, 0, 0, NULL, NULL, NULL);
                INSERT INTO Driver (DriverID, PersonID, DriverNumber, DriverNumberExpirationDate, LicenseClass, LicenseTypeID, LicenseStateID) VALUES
                    (1, 1, 'D-100', '2027-06-30', 'B', 3, 7), (2, 2, 'D-200', '2028-01-15', NULL, NULL, NULL);
                INSERT INTO RefreshToken (ID, UserID, Token, Expires, CreatedByIp, RevokedDate) VALUES
                    (1, 10, 'tok-1', '2099-12-31 00:00:00', '127.0.0.1', NULL), (2, 10, 'old', '2020-01-01 00:00:00', '127.0.0.1', NULL),
                    (3, 10, 'revoked', '2099-12-31 00:00:00', '127.0.0.1', '2026-12-01 08:00:00');");
        }

        [Fact]
        public void PersonsByUserNameOrEmail()
        {
            var person = PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { UserName = "alee" });

            // PersonName joins first and last name with a space, so Ann and Lee give Ann Lee.
            // UserID 10 comes from the User row that points at person 1.
            Assert.Equal((1, 10, "Ann Lee", "ann@x.org"), (person.PersonID, person.UserID, person.PersonName, person.Email));
            Assert.Equal("bpark", PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { Email = "bo@x.org" }).UserName);
            Assert.Null(PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { UserName = "nobody" }));
            // Empty criteria return all three persons, deleted cdiaz included, ordered by last
            // name.
            Assert.Equal(new[] { "Diaz", "Lee", "Park" }, PersonInfoList.GetList(new PersonCriteria()).Select(p => p.LastName));
        }

        [Fact]
        public void EachUserLookupReachesItsOwnQuery()
        {
            var user = UserInfo.GetUserInfo(new PersonCriteria { UserName = "alee" });

            // Department comes through person 1's DepartmentID and location through
            // PreferredLocationID 1. Driver number and class come from the Driver row whose
            // PersonID is 1.
            Assert.Equal(("Ann Lee", "Fleet", "North Depot", "D-100", "B"), (user.PersonName, user.Department, user.PreferredLocation, user.DriverNumber, user.Class));
            Assert.Equal(new DateTime(2027, 6, 30), user.DriverNumberExpirationDateTime);
            Assert.Equal((3, "Commercial", "Ohio"), (user.LicenseTypeID, user.LicenseType, user.LicenseState));
            // PreferredDriverID 2 is driver 2, whose person 2 is Bo Park with number D-200. Rental
            // class 5 is Van.
            Assert.Equal((5, "Van", 2, "Bo Park", "D-200"), (user.PreferredRentalClassID, user.PreferredRentalClass, user.PreferredDriverID, user.DriverName, user.PreferredDriverNumber));
            Assert.Equal((new DateTime(2028, 1, 15), "Days", 3), (user.PreferredDriverNumberExpirationDateTime, user.DefaultReservationLength, user.DefaultReservationLengthValue));
            Assert.Equal((2, true, new DateTime(2026, 11, 1, 8, 0, 0), 1, 4), (user.FailedPasswordAttemptCount, user.DriverLicenseChecked, user.LastPasswordChange, user.CreatedUserID, user.ModifiedUserID));
            // Role 1 (Driver) and role 2 (Approver) come back joined as Approver, Driver, in name
            // order. Status 0 maps to Enabled.
            Assert.Equal(("Approver, Driver", "Enabled"), (user.RoleName, user.StatusName));
            Assert.Null(user.Password);
            // The number 2 matches no user ID yet yields bpark, whose PersonID is 2. The
            // ViewUserCriteria lookup below with UserID 2 finds nothing.
            var bo = UserInfo.GetUserInfo(2);
            // Bo has no roles and driver 2 has no license type, so both names come back null
            // rather than empty.
            Assert.Equal(("bpark", "Disabled", null, null), (bo.UserName, bo.StatusName, bo.RoleName, bo.LicenseType));
            Assert.Equal("alee", UserInfo.GetUserInfo(new AdfsAndAuth0UserCriteria { AdfsUpn = "ann.lee@corp" }).UserName);
            // Looking up by user ID returns deleted user cdiaz, unlike the lists below.
            Assert.Equal("cdiaz", UserInfo.GetUserInfo(new ViewUserCriteria { UserID = 30 }).UserName);
            Assert.Null(UserInfo.GetUserInfo(new ViewUserCriteria { UserID = 2 }));
            Assert.Null(UserInfo.GetUserInfo(new AdfsAndAuth0UserCriteria { AdfsUpn = "bo@corp" }));
        }

        [Fact]
        public void UsersOfATypeLeaveDeletedOnesOut()
        {
            // UserType 1 fits both alee and cdiaz, but cdiaz is deleted, which leaves only alee.
            Assert.Equal("alee", Assert.Single(UserInfoList.GetList(new UserCriteria { UserType = 1 })).UserName);
            Assert.Equal(new[] { "alee", "bpark" }, UserInfoList.GetList(new UserCriteria()).Select(u => u.UserName));
        }

        [Fact]
        public void RefreshTokenByItsText()
        {
            var token = RefreshTokenInfo.GetRefreshToken("tok-1");

            Assert.Equal((10, true, false, "127.0.0.1", new DateTime(2099, 12, 31)), (token.UserID, token.IsActive, token.IsExpired, token.CreatedByIp, token.Expires));
            // A null revoked date reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, token.RevokedDate);
            Assert.Null(RefreshTokenInfo.GetRefreshToken("tok-2"));
            var expired = RefreshTokenInfo.GetRefreshToken("old");
            Assert.Equal((false, true), (expired.IsActive, expired.IsExpired));
            var revoked = RefreshTokenInfo.GetRefreshToken("revoked");
            // The revoked token still ends in 2099, so it is not expired, yet its revoked date
            // makes it inactive.
            Assert.Equal((false, false, new DateTime(2026, 12, 1, 8, 0, 0)), (revoked.IsActive, revoked.IsExpired, revoked.RevokedDate));
        }
    }
}
