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
            Execute(@"
                INSERT INTO Department (DepartmentID, DepartmentName) VALUES (1, 'Fleet');
                INSERT INTO Location (LocationID, LocationName) VALUES (1, 'North Depot');
                INSERT INTO Person (PersonID, FirstName, LastName, Email, DepartmentID) VALUES
                    (1, 'Ann', 'Lee', 'ann@x.org', 1), (2, 'Bo', 'Park', 'bo@x.org', NULL), (3, 'Cy', 'Diaz', 'cy@x.org', NULL);
                INSERT INTO User (UserID, PersonID, UserName, UserType, AdfsUpn, PreferredLocationID, IsDriver, UserDeletedStatus) VALUES
                    (10, 1, 'alee', 1, 'ann.lee@corp', 1, 1, 0), (20, 2, 'bpark', 2, NULL, NULL, 0, 0), (30, 3, 'cdiaz', 1, NULL, NULL, 0, 1);
                INSERT INTO Driver (DriverID, PersonID, DriverNumber, DriverNumberExpirationDate, LicenseClass) VALUES (1, 1, 'D-100', '2027-06-30', 'B');
                INSERT INTO RefreshToken (ID, UserID, Token, Expires, IsActive, CreatedByIp) VALUES (1, 10, 'tok-1', '2026-12-31 00:00:00', 1, '127.0.0.1');");
        }

        [Fact]
        public void PersonsByUserNameOrEmail()
        {
            var person = PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { UserName = "alee" });

            Assert.Equal((1, 10, "Ann Lee", "ann@x.org"), (person.PersonID, person.UserID, person.PersonName, person.Email));
            Assert.Equal("bpark", PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { Email = "bo@x.org" }).UserName);
            Assert.Null(PersonInfo.GetPersonInfoByCriteria(new PersonCriteria { UserName = "nobody" }));
            Assert.Equal(new[] { "Diaz", "Lee", "Park" }, PersonInfoList.GetList(new PersonCriteria()).Select(p => p.LastName));
        }

        [Fact]
        public void EachUserLookupReachesItsOwnQuery()
        {
            var user = UserInfo.GetUserInfo(new PersonCriteria { UserName = "alee" });

            Assert.Equal(("Ann Lee", "Fleet", "North Depot", "D-100", "B"), (user.PersonName, user.Department, user.PreferredLocation, user.DriverNumber, user.Class));
            Assert.Equal(new DateTime(2027, 6, 30), user.DriverNumberExpirationDateTime);
            Assert.Equal("bpark", UserInfo.GetUserInfo(2).UserName);
            Assert.Equal("alee", UserInfo.GetUserInfo(new AdfsAndAuth0UserCriteria { AdfsUpn = "ann.lee@corp" }).UserName);
            Assert.Equal("cdiaz", UserInfo.GetUserInfo(new ViewUserCriteria { UserID = 30 }).UserName);
            Assert.Null(UserInfo.GetUserInfo(new ViewUserCriteria { UserID = 2 }));
            Assert.Null(UserInfo.GetUserInfo(new AdfsAndAuth0UserCriteria { AdfsUpn = "bo@corp" }));
        }

        [Fact]
        public void UsersOfATypeLeaveDeletedOnesOut()
        {
            Assert.Equal("alee", Assert.Single(UserInfoList.GetList(new UserCriteria { UserType = 1 })).UserName);
            Assert.Equal(new[] { "alee", "bpark" }, UserInfoList.GetList(new UserCriteria()).Select(u => u.UserName));
        }

        [Fact]
        public void RefreshTokenByItsText()
        {
            var token = RefreshTokenInfo.GetRefreshToken("tok-1");

            Assert.Equal((10, true, "127.0.0.1", new DateTime(2026, 12, 31)), (token.UserID, token.IsActive, token.CreatedByIp, token.Expires));
            Assert.Equal(DateTime.MinValue, token.RevokedDate);
            Assert.Null(RefreshTokenInfo.GetRefreshToken("tok-2"));
        }
    }
}
