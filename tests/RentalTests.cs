/*
 * Tests the rental lookups: classes by ID, name or user, duplicate removal, rental hours, current
 * prices with their details, and prices as recorded for a reservation. The constructor seeds three
 * locations, with user 10 linked to the first two, and three classes spread across them. It also
 * seeds current prices and history rows with different amounts. The tests check joins, filters,
 * order, and that history keeps its own charges.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class RentalTests : TestContext
    {
        public RentalTests()
        {
            // Class 2 has no meter type and a description longer than thirty characters. The
            // history charges 11, 75 and 90 differ from the current 12.5, 80 and 95.
            Execute(@"
                INSERT INTO Location (LocationID, LocationName) VALUES (1, 'North Depot'), (2, 'East Yard'), (3, 'West Lot');
                INSERT INTO UserLocation (UserID, LocationID) VALUES (10, 1), (10, 2);
                INSERT INTO MeterType (MeterTypeID, MeterType) VALUES (1, 'Odometer');
                INSERT INTO RentalClass (ClassID, Class, Description, MeterTypeID) VALUES
                    (1, 'Sedan', 'Four-door car', 1), (2, 'Van', 'Cargo van with a description longer than thirty', NULL), (3, 'Truck', 'Pickup', 1);
                INSERT INTO LocationRentalClass (LocationID, ClassID) VALUES (1, 1), (1, 2), (2, 1), (2, 3), (3, 2);
                INSERT INTO RentalHour (LocationID, DailyHour, OperationalHour) VALUES (1, 8, 7.5), (3, 10, 9);
                INSERT INTO RentalType (RentalTypeID, RentalType) VALUES (1, 'Hourly'), (2, 'Daily');
                INSERT INTO RentalPrice (RentalPriceID, RentalClassID, LocationID, ChargeType, MeterTypeID) VALUES (1, 1, 1, 'Duration', 1), (2, 2, 3, 'Meter', NULL);
                INSERT INTO RentalPriceDetail (RentalPriceDetailID, RentalPriceID, RentalTypeID, RentalCharge) VALUES (1, 1, 1, 12.5), (2, 1, 2, 80), (3, 2, 2, 95);
                INSERT INTO RentalPriceHistory (RentalPriceHistoryID, ReservationID, RentalPriceID, LocationID, RentalClassID, ChargeType) VALUES (1, 500, 1, 1, 1, 'Duration'), (2, 501, 2, 3, 2, 'Meter');
                INSERT INTO RentalPriceDetailHistory (RentalPriceDetailHistoryID, RentalPriceHistoryID, RentalPriceDetailID, RentalPriceID, RentalTypeID, RentalCharge) VALUES
                    (1, 1, 1, 1, 1, 11), (2, 1, 2, 1, 2, 75), (3, 2, 3, 2, 2, 90);");
        }

        [Fact]
        public void RentalClassByIDAllAndByName()
        {
            var sedan = RentalClassInfo.Get(1);

            // The meter type name is joined in through the class's MeterTypeID.
            Assert.Equal(("Sedan", "Odometer"), (sedan.Class, sedan.MeterType));
            // ShortDescription keeps the first thirty characters, up to "description l", and adds
            // three dots.
            Assert.Equal("Cargo van with a description l...", RentalClassInfo.Get(2).ShortDescription);
            Assert.Null(RentalClassInfo.Get(9));
            // All classes come back sorted by name, so Truck (ID 3) precedes Van (ID 2).
            Assert.Equal(new[] { "Sedan", "Truck", "Van" }, RentalClassInfoList.GetInfoList().Select(c => c.Class));
            // "ruc" matches inside Truck, so the class filter matches any part of the name.
            Assert.Equal(new[] { "Truck" }, RentalClassInfoList.GetList(new RentalClassListSearchCriteria { Class = "ruc" }).Select(c => c.Class));
        }

        [Fact]
        public void ClassesAtTheUsersLocationsLoseTheirDuplicatesInOrder()
        {
            // User 10 has locations 1 and 2, giving one row per location and class pair, so Sedan
            // appears twice.
            var classes = RentalClassInfoList.GetListByCriteria(new CommonUserLocationCriteria { UserID = 10 });

            Assert.Equal(new[] { (1, 1), (1, 2), (2, 1), (2, 3) }, classes.Select(c => (c.LocationID.Value, c.ClassID)));
            // RemoveDuplicateRentalClass keeps the first row of each ClassID in its original
            // order: 1, 2, 3.
            Assert.Equal(new[] { 1, 2, 3 }, RentalClassInfoList.RemoveDuplicateRentalClass(classes).Select(c => c.ClassID));
            // User 20 has no locations, and removing duplicates from the empty list leaves it
            // empty.
            Assert.Empty(RentalClassInfoList.RemoveDuplicateRentalClass(RentalClassInfoList.GetListByCriteria(new CommonUserLocationCriteria { UserID = 20 })));
        }

        [Fact]
        public void RentalHoursOfTheUsersLocations()
        {
            // Of user 10's locations, only location 1 has a RentalHour row. Location 3's row
            // belongs to no location of that user.
            var hours = Assert.Single(RentalHourInfoList.Get(10));

            Assert.Equal(("North Depot", 8, 7.5m), (hours.LocationName, hours.DailyHour, hours.OperationalHour));
        }

        [Fact]
        public void PricesWithTheirDetails()
        {
            var price = Assert.Single(RentalPriceInfoList.GetList(new RentalPriceSearchCriteria { LocationID = 1 }));

            Assert.Equal(("North Depot", "Sedan", "Odometer"), (price.LocationName, price.Class, price.MeterType));
            // The details are matched to their price and carry the rental type name.
            Assert.Equal(new[] { ("Hourly", 12.5m), ("Daily", 80m) }, price.RentalPriceDetailInfoList.Select(d => (d.RentalType, d.RentalCharge.Value)));
            // An empty criteria applies no filter and returns both prices.
            Assert.Equal(2, RentalPriceInfoList.GetList(new RentalPriceSearchCriteria()).Count);
            // Location 1 has a price only for class 1, so asking for class 2 there gives nothing.
            Assert.Empty(RentalPriceInfoList.GetList(new RentalPriceSearchCriteria { LocationID = 1, RentalClassID = 2 }));
        }

        [Fact]
        public void PricesAsTheyStoodForAReservation()
        {
            var history = Assert.Single(RentalPriceHistoryInfoList.GetList(new RentalPriceHistorySearchCriteria { ReservationID = 500 }));

            Assert.Equal("Sedan", history.Class);
            // The charges are the history values 11 and 75, not the current 12.5 and 80.
            Assert.Equal(new[] { 11m, 75m }, history.RentalPriceDetailHistoryInfoList.Select(d => d.RentalCharge.Value));
            // The argument is a reservation ID, and reservation 501's history row holds one Daily
            // charge of 90 rather than the current 95.
            Assert.Equal(new[] { ("Daily", 90m) }, RentalPriceDetailHistoryInfoList.GetList(501).Select(d => (d.RentalType, d.RentalCharge.Value)));
            // Reservation 502 has no history, so the list is empty.
            Assert.Empty(RentalPriceDetailHistoryInfoList.GetList(502));
        }
    }
}
