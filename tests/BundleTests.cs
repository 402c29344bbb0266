/*
 * Tests for the screen bundles, each of which fills many lookup lists for one screen in a single
 * static fetch. The constructor seeds one shared set of rows through TestContext.Execute. xUnit
 * builds a new instance for every fact, so this seed script runs before each test. Each test
 * fetches one bundle with a criteria object and checks which rows each list holds. Where a
 * sequence is compared, it also checks their order.
 */
using System;
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class BundleTests : TestContext
    {
        public BundleTests()
        {
            // User 10 is tied to department 1 and location 1, and user 20 to department 2 and
            // location 2. Reservations 1 to 3 use asset 100 and reservation 4 uses asset 101.
            // Reservation 1 ends at 12:00, the same moment reservation 2 starts, and the conflict
            // test relies on that shared boundary.
            Execute(@"
                INSERT INTO Department (DepartmentID, DepartmentName) VALUES (1, 'Fleet'), (2, 'Parks');
                INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee'), (2, 'Bo', 'Park');
                INSERT INTO User (UserID, PersonID, UserName) VALUES (10, 1, 'alee'), (20, 2, 'bpark');
                INSERT INTO UserDepartment (UserID, DepartmentID) VALUES (10, 1), (20, 2);
                INSERT INTO Location (LocationID, LocationName) VALUES (1, 'North Depot'), (2, 'East Yard');
                INSERT INTO UserLocation (UserID, LocationID) VALUES (10, 1), (20, 2);
                INSERT INTO LocationSettings (LocationSettingsID, LocationID, LocationSettingsName, LocationSettingsValue) VALUES (1, 1, 'MaxDays', '14'), (2, 2, 'MaxDays', '7');
                INSERT INTO MeterType (MeterTypeID, MeterType) VALUES (1, 'Odometer'), (2, 'Hour meter');
                INSERT INTO RentalClass (ClassID, Class) VALUES (1, 'Sedan'), (2, 'Van');
                INSERT INTO LocationRentalClass (LocationID, ClassID) VALUES (1, 1), (2, 2);
                INSERT INTO AssetStatus (AssetStatusID, AssetsStatus) VALUES (1, 'Available');
                INSERT INTO Asset (AssetID, AssetNumber) VALUES (100, 'V-100'), (101, 'V-101');
                INSERT INTO ReservationStatus (ReservationStatusID, ReservationStatus) VALUES (1, 'Open'), (2, 'Dispatched');
                INSERT INTO Reservation (ReservationID, ReservationNumber, AssetID, LocationID, ReturnLocationID, RentalClassID, ReservationStatusID, PickUpDateTime, ReturnDateTime) VALUES
                    (1, 9001, 100, 1, 1, 1, 1, '2026-03-01 08:00:00', '2026-03-01 12:00:00'),
                    (2, 9002, 100, 1, 1, 1, 1, '2026-03-01 12:00:00', '2026-03-01 18:00:00'),
                    (3, 9003, 100, 1, 1, 1, 2, '2026-03-02 08:00:00', '2026-03-02 12:00:00'),
                    (4, 9004, 101, 1, 1, 2, 1, '2026-03-01 08:00:00', '2026-03-01 18:00:00');
                INSERT INTO GlobalSetting (GlobalSettingID, GlobalSettingText, GlobalSettingValue) VALUES (1, 'ReservationLeadHours', '2');
                INSERT INTO LocationCancellationCharge (LocationCancellationChargeID, LocationID, CancellationChargeAmount) VALUES (1, 1, 25), (2, 2, 10);
                INSERT INTO LocationModificationCharge (LocationModificationChargeID, LocationID, ModificationChargeAmount) VALUES (1, 1, 5), (2, 2, 8);
                INSERT INTO Reason (ReasonID, ReasonFor, ReasonDescription) VALUES (1, 'Cancellation', 'Trip called off'), (2, 'Modification', 'Date change');
                INSERT INTO TaxCharge (TaxChargeID, TaxCharges) VALUES (1, 'HST');
                INSERT INTO LocationTaxCharge (LocationTaxChargeID, LocationID, TaxChargeID, Amount) VALUES (1, 1, 1, 13), (2, 2, 1, 5);
                INSERT INTO OtherCharge (OtherChargeID, OtherCharges) VALUES (1, 'GPS');
                INSERT INTO LocationOtherCharge (LocationOtherChargeID, LocationID, OtherChargeID, Amount) VALUES (1, 2, 1, 4);
                INSERT INTO ChargeType (ChargeTypeID, ChargeType) VALUES (1, 'Duration'), (2, 'Meter');
                INSERT INTO ReservationType (ReservationTypeID, ReservationType) VALUES (1, 'Short term'), (2, 'Long term');
                INSERT INTO TermsCondition (TermsConditionID, LocationID, ReservationTypeID, TermsCondition) VALUES (1, 1, 1, 'Short at North'), (2, 1, 2, 'Long at North'), (3, 2, 1, 'Short at East');
                INSERT INTO Driver (DriverID, PersonID, DriverNumber) VALUES (1, 2, 'D-200');
                INSERT INTO Organization (OrganizationID, OrganizationName) VALUES (1, 'City');
                INSERT INTO AssetUsage (AssetUsageID, AssetUsage) VALUES (1, 'Pool');
                INSERT INTO AssetSite (AssetSiteID, AssetSite) VALUES (1, 'Main garage');
                INSERT INTO Make (MakeID, Make) VALUES (1, 'Ford'), (2, 'Toyota');
                INSERT INTO Model (ModelID, MakeID, Model) VALUES (1, 1, 'Transit'), (2, 2, 'Camry');");
        }

        [Fact]
        public void AssetSearchLookups()
        {
            // This fetch takes no criteria, and each list below holds every seeded row of its
            // table.
            var info = AssetAttributeSearchInfo.Get();

            // Assert.Equal on two sequences compares them item by item, so the order of the list
            // is part of what is checked.
            Assert.Equal(new[] { "Sedan", "Van" }, info.ClassList.Select(c => c.Value));
            Assert.Equal((1, "Available"), (info.StatusList[0].Key, info.StatusList[0].Value));
            Assert.Equal("City", Assert.Single(info.OrganizationList).Value);
            Assert.Equal(new[] { "Fleet", "Parks" }, info.DepartmentList.Select(d => d.Value));
            // Makes come back Ford then Toyota, which is both ID order and name order.
            Assert.Equal(new[] { "Ford", "Toyota" }, info.MakeList.Select(m => m.Make));
            // Models come back Transit then Camry, which is ID order and not alphabetical order.
            Assert.Equal(new[] { "Transit", "Camry" }, info.ModelList.Select(m => m.Model));
            // Assert.Single fails unless the list holds exactly one item, and returns that item.
            Assert.Equal(("Pool", "Main garage"), (Assert.Single(info.UsageList).Value, Assert.Single(info.SiteList).Value));
        }

        [Fact]
        public void ReservationsOfAnAsset()
        {
            // Only reservations 1 to 3 are on asset 100, so reservation 4 on asset 101 must be
            // left out.
            var reservations = AssetReservationInfoList.Get(new AssetCriteria { AssetID = 100 });

            Assert.Equal(new[] { 9001L, 9002L, 9003L }, reservations.Select(r => r.ReservationNumber));
            // The third item is 9003 with status ID 2, so the status name joined in for it is
            // Dispatched. The location and class names come from IDs 1.
            Assert.Equal(("V-100", "North Depot", "Sedan", "Dispatched"),
                (reservations[2].AssetNumber, reservations[2].LocationName, reservations[2].RentalClassName, reservations[2].ReservationStatus));
        }

        [Fact]
        public void ConflictsAreTheAssetsOverlappingReservations()
        {
            // Every period is checked at location 1 and varies only by asset and window.
            AssetCriteria Period(int assetID, string from, string to) =>
                new AssetCriteria { AssetID = assetID, LocationID = 1, PickUpDateTime = DateTime.Parse(from), ReturnDateTime = DateTime.Parse(to) };

            // The window 11:00 to 13:00 overlaps reservation 1 (08:00 to 12:00) and reservation 2
            // (12:00 to 18:00). Reservation 3 is on the next day.
            var conflicts = ConflictedReservationUowInfo.GetList(Period(100, "2026-03-01 11:00", "2026-03-01 13:00"));

            Assert.Equal(new[] { 1, 2 }, conflicts.ConflictedReservationList.Select(r => r.ReservationID));
            // The bundle also carries location 1's settings, so the value is 14 and not location
            // 2's 7.
            Assert.Equal("14", Assert.Single(conflicts.LocationSettingsInfoList).LocationSettingsValue);
            // A window that starts at 12:00 only touches the end of reservation 1, and that does
            // not count as a conflict. Reservation 2, which runs past 12:00, still conflicts.
            Assert.Equal(new[] { 2 }, ConflictedReservationUowInfo.GetList(Period(100, "2026-03-01 12:00", "2026-03-01 13:00")).ConflictedReservationList.Select(r => r.ReservationID));
            // The window only touches the end of reservation 2 and the start of reservation 3, and
            // neither is returned.
            Assert.Empty(ConflictedReservationUowInfo.GetList(Period(100, "2026-03-01 18:00", "2026-03-02 08:00")).ConflictedReservationList);
            // Asset 101's reservation 4 runs until 18:00 and overlaps 17:00 to 19:00. The asset
            // 100 rows at the same hours are not returned.
            Assert.Equal(new[] { 4 }, ConflictedReservationUowInfo.GetList(Period(101, "2026-03-01 17:00", "2026-03-01 19:00")).ConflictedReservationList.Select(r => r.ReservationID));
        }

        [Fact]
        public void StartUpListsOfAUser()
        {
            // User 20 is linked only to location 2, and the location and class lists below follow
            // from that link.
            var info = DataInitializerInfo.Get(new CommonUserLocationCriteria { UserID = 20 });

            Assert.Equal((2, "East Yard"), (Assert.Single(info.LocationList).Key, info.LocationList[0].Value));
            Assert.Equal("Available", Assert.Single(info.StatusList).AssetsStatus);
            // Only Van is tied to location 2 through LocationRentalClass.
            Assert.Equal("Van", Assert.Single(info.ClassList).Class);
            // Meter types come back sorted by name, which is the reverse of their ID order.
            Assert.Equal(new[] { "Hour meter", "Odometer" }, info.MeterTypeList.Select(m => m.Value));
        }

        [Fact]
        public void CancellationBundleOfALocation()
        {
            // Location 2 is chosen so that its charge of 10 can be told apart from location 1's
            // charge of 25.
            var info = ReservationCancellationUowInfo.GetList(new CancelReservationUowCriteria { LocationID = 2 });

            Assert.Equal("ReservationLeadHours", Assert.Single(info.GlobalSettingInfoList).GlobalSettingText);
            Assert.Equal(10m, info.CancellationChargesInfo.CancellationChargeAmount);
            // Only the reason whose ReasonFor is Cancellation comes back, and the Modification
            // reason is left out.
            Assert.Equal("Trip called off", Assert.Single(info.ReasonInfoList).ReasonDescription);
        }

        [Fact]
        public void BookingScreenLookupsOfAUserAndLocation()
        {
            // User 10, location 1 and reservation type 2 select one department, one location's
            // charges and settings, and one terms row.
            var info = ReservationLookupInfo.GetReservationLookupInfoByCriteria(new ReservationLookupCriteria { UserID = 10, LocationID = 1, ReservationTypeID = 2 });

            Assert.Equal("Fleet", Assert.Single(info.UserDepartmentNVList).Value);
            Assert.Equal("North Depot", Assert.Single(info.ReturnLocationList).Value);
            // The only other charge in the seed belongs to location 2, so location 1 gets an empty
            // list.
            Assert.Empty(info.LocationOtherChargeInfoList);
            Assert.Equal(13m, Assert.Single(info.LocationTaxChargeInfoList).Amount);
            Assert.Equal("14", Assert.Single(info.LocationSettingsInfoList).LocationSettingsValue);
            // The charge amounts are nullable, so they are read through Value before they are
            // compared.
            Assert.Equal((5m, 25m), (info.ModificationChargesInfo.ModificationChargeAmount.Value, info.CancellationChargesInfo.CancellationChargeAmount.Value));
            Assert.Equal(new[] { "Duration", "Meter" }, info.ChargeTypeNVList.Select(c => c.Value));
            // Each user is shown by first and last name joined with a space, and both users are
            // listed whatever the criteria.
            Assert.Equal(new[] { "Ann Lee", "Bo Park" }, info.UserNVList.Select(u => u.Value));
            // Location 1 has terms for both reservation types, and type 2 picks Long at North.
            Assert.Equal("Long at North", info.TermsConditionsInfo.TermsCondition);
            Assert.Single(info.GlobalSettingInfoList);
            Assert.Equal("alee", info.UserInfo.UserName);
        }

        [Fact]
        public void ReservationSearchLookupsOfAUser()
        {
            // The user lists below follow user 20, while the location list is not narrowed.
            var info = ReservationSearchUowInfo.GetList(new ReservationSearchUowCriteria { UserID = 20 });

            Assert.Equal("East Yard", Assert.Single(info.UserLocationNVList).Value);
            // The location list holds both locations even though user 20 is linked to only one.
            Assert.Equal(2, info.LocationInfoList.Count);
            // Statuses follow ID order, not name order, since by name Dispatched would come first.
            Assert.Equal(new[] { "Open", "Dispatched" }, info.ReservationStatusList.Select(s => s.Value));
            // Driver 1 belongs to person 2, so the key is the driver ID and the value is that
            // person's name.
            Assert.Equal((1, "Bo Park"), (Assert.Single(info.ReservationDriverNVList).Key, info.ReservationDriverNVList[0].Value));
            Assert.Equal("Parks", Assert.Single(info.UserDepartmentNVList).Value);
            Assert.Equal(2, info.UserNVList.Count);
        }
    }
}
