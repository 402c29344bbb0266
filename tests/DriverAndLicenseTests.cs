/*
 * Tests the driver search and the licence lookup lists. The constructor seeds two drivers, two
 * countries with one state each, and licence classes, endorsements and restrictions tied to a
 * country and a state. The tests check how each criteria field narrows the results and that an
 * empty criteria returns every row.
 */
using System;
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class DriverAndLicenseTests : TestContext
    {
        public DriverAndLicenseTests()
        {
            Execute(@"
                INSERT INTO Department (DepartmentID, DepartmentName) VALUES (1, 'Fleet');
                INSERT INTO Person (PersonID, FirstName, LastName, DepartmentID) VALUES (1, 'Ann', 'Lee', 1), (2, 'Bo', 'Park', 1);
                INSERT INTO Driver (DriverID, PersonID, DriverNumber, DriverNumberExpirationDate, LicenseClass) VALUES
                    (1, 1, 'D-100', '2027-06-30', 'B'), (2, 2, 'D-200', NULL, 'C');
                INSERT INTO Country (CountryID, CountryName) VALUES (1, 'Canada'), (2, 'United States');
                INSERT INTO State (StateID, StateName, CountryID) VALUES (1, 'Ontario', 1), (2, 'Texas', 2);
                INSERT INTO LicenseType (LicenseTypeID, LicenseType) VALUES (1, 'Commercial');
                INSERT INTO LicenseClass (LicenseClassID, ClassCode, LicenseTypeID, CountryID, StateID) VALUES (1, 'AZ', 1, 1, 1), (2, 'CDL-A', 1, 2, 2);
                INSERT INTO LicenseEndorsement (LicenseEndorsementID, EndorsementCode, CountryID, StateID) VALUES (1, 'Z', 1, 1), (2, 'H', 2, 2);
                INSERT INTO LicenseRestriction (LicenseRestrictionID, RestrictionCode, CountryID, StateID) VALUES (1, 'Corrective lenses', 1, 1);");
        }

        [Fact]
        public void DriversMatchingTheSearch()
        {
            // The lowercase "lee" still finds Ann Lee, so the name filter matches part of a name
            // without regard to case.
            var driver = Assert.Single(DriverInfoList.GetListByCriteria(new DriverSearchCriteria { DriverName = "lee" }));

            // The driver name is the first and last name joined, and the department is reached
            // through the person's DepartmentID.
            Assert.Equal(("D-100", "Ann Lee", "Fleet", 1), (driver.DriverNumber, driver.DriverName, driver.Department, driver.DepartmentID));
            Assert.Equal(new DateTime(2027, 6, 30), driver.DriverNumberExpirationDate);
            // "D-2" matches D-200 as a leading part. That driver's NULL expiration date reads back
            // as null.
            Assert.Null(DriverInfoList.GetListByCriteria(new DriverSearchCriteria { DriverNumber = "D-2" })[0].DriverNumberExpirationDate);
            // An empty criteria applies no filter and returns both drivers.
            Assert.Equal(2, DriverInfoList.GetListByCriteria(new DriverSearchCriteria()).Count);
            Assert.Empty(DriverInfoList.GetListByCriteria(new DriverSearchCriteria { DriverNumber = "X" }));
        }

        [Fact]
        public void LicenceListsOfACountryAndState()
        {
            // The same country and state criteria is given to all three licence lists.
            var criteria = new LicenseCriteria { CountryID = 1, StateID = 1 };
            var licenseClass = Assert.Single(LicenseClassInfoList.GetList(criteria));

            // The type, state and country names are joined in from their IDs.
            Assert.Equal(("AZ", "Commercial", "Ontario", "Canada"), (licenseClass.ClassCode, licenseClass.LicenseType, licenseClass.State, licenseClass.Country));
            Assert.Equal("Z", Assert.Single(LicenseEndorsementInfoList.GetList(criteria)).EndorsementCode);
            Assert.Equal("Corrective lenses", Assert.Single(LicenseRestrictionInfoList.GetList(criteria)).RestrictionCode);
            // The only restriction belongs to country 1, so country 2 gets an empty list.
            Assert.Empty(LicenseRestrictionInfoList.GetList(new LicenseCriteria { CountryID = 2 }));
            // With no country or state set, both licence classes come back.
            Assert.Equal(2, LicenseClassInfoList.GetList(new LicenseCriteria()).Count);
        }
    }
}
