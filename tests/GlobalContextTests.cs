/*
 * Tests the static GlobalContext properties, which read values stored in CSLA's
 * ApplicationContext.ClientContext under the GlobalContext key constants. The tests check
 * conversion of the stored objects and how full names are built. They also check that absent or
 * unconvertible values read as defaults rather than failing.
 */
using System;
using Csla;
using FASTER.MotorPool.Business.Info;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class GlobalContextTests : TestContext
    {
        [Fact]
        public void ReadsTheValuesTheLoginCodeStored()
        {
            ApplicationContext.ClientContext[GlobalContext.UserIDKey] = 42;
            // IsDriver is stored as the string "true" and still reads as a bool.
            ApplicationContext.ClientContext[GlobalContext.IsDriverKey] = "true";
            ApplicationContext.ClientContext[GlobalContext.FirstNameKey] = "Ann";
            ApplicationContext.ClientContext[GlobalContext.LastNameKey] = "Lee";
            ApplicationContext.ClientContext[GlobalContext.DriverNumberExpirationDateTimeKey] = new DateTime(2027, 3, 1);
            ApplicationContext.ClientContext[GlobalContext.AuthenticationModeKey] = 2;
            ApplicationContext.ClientContext[GlobalContext.IsActiveDirectoryPersonKey] = true;

            Assert.Equal(42, GlobalContext.UserID);
            Assert.True(GlobalContext.IsDriver);
            // With no middle initial, the full name is the first and last name joined by one
            // space.
            Assert.Equal("Ann Lee", GlobalContext.FullName);
            Assert.Equal(new DateTime(2027, 3, 1), GlobalContext.DriverNumberExpirationDateTime);
            Assert.Equal(2, GlobalContext.AuthenticationMode);
            Assert.True(GlobalContext.IsActiveDirectoryPerson);

            ApplicationContext.ClientContext[GlobalContext.MiddleInitialKey] = "B";
            // Once a middle initial is stored, it is placed between the first and last names.
            Assert.Equal("Ann B Lee", GlobalContext.FullName);
        }

        [Fact]
        public void AbsentValuesReadAsTheirDefaults()
        {
            // Only the first name is stored here, and FullName below still reads as null.
            ApplicationContext.ClientContext[GlobalContext.FirstNameKey] = "Ann";
            // A domain name is stored, but AdfsUpn below still reads as an empty string.
            ApplicationContext.ClientContext[GlobalContext.CurrentDomainNameKey] = "Fleet";

            Assert.Equal(0, GlobalContext.UserID);
            Assert.False(GlobalContext.IsDriver);
            Assert.Null(GlobalContext.Email);
            Assert.Equal(string.Empty, GlobalContext.AdfsUpn);
            Assert.Null(GlobalContext.FullName);
            Assert.Null(GlobalContext.LastLoginDateTime);
            Assert.Null(GlobalContext.Permissions);
            // An absent AuthenticationMode reads as -1, while an absent UserID reads as 0.
            Assert.Equal(-1, GlobalContext.AuthenticationMode);
            Assert.False(GlobalContext.IsActiveDirectoryPerson);
        }

        [Fact]
        public void ValuesThatDoNotConvertReadAsTheirDefaults()
        {
            // Each stored value here is of a kind the property does not accept.
            ApplicationContext.ClientContext[GlobalContext.UserIDKey] = "not a number";
            ApplicationContext.ClientContext[GlobalContext.LastLoginDateTimeKey] = "not a date";
            // DateTime.MinValue reads back as no expiration date.
            ApplicationContext.ClientContext[GlobalContext.DriverNumberExpirationDateTimeKey] = DateTime.MinValue;
            ApplicationContext.ClientContext[GlobalContext.PermissionListKey] = new byte[] { 9, 9 };

            Assert.Equal(0, GlobalContext.UserID);
            Assert.Null(GlobalContext.LastLoginDateTime);
            Assert.Null(GlobalContext.DriverNumberExpirationDateTime);
            Assert.Null(GlobalContext.Permissions);
        }
    }
}
