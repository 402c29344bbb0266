/*
 * Tests the location lookups: one location with its joined names, location settings, tax and other
 * charges, states of a country, terms by location, and time zones. The constructor seeds two
 * locations in one country and their charges and terms. The tests check joined names, nulls for
 * missing IDs, list order, and that a fetched location leaves its UTC offset for the caller to
 * fill.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class LocationTests : TestContext
    {
        public LocationTests()
        {
            // Both locations use time zone 1, and only location 1 has key box names and a Monday
            // start time.
            Execute(@"
                INSERT INTO Country (CountryID, CountryName) VALUES (1, 'Canada');
                INSERT INTO State (StateID, StateName, CountryID) VALUES (1, 'Ontario', 1), (2, 'Quebec', 1);
                INSERT INTO TimeZone (TimeZoneID, BaseUtcOffset, DisplayName, KeyName) VALUES (1, -5, 'Eastern', 'Eastern Standard Time'), (2, 5.5, 'India', 'India Standard Time');
                INSERT INTO Location (LocationID, LocationName, CountryID, StateID, TimeZoneID, KeyBoxSystemName, CurrentKeyBoxSystemName, MonStartTime) VALUES
                    (1, 'North Depot', 1, 1, 1, 'KeyTrak', 'Keyper', '2026-01-01 07:30:00'), (2, 'East Yard', 1, 2, 1, NULL, NULL, NULL);
                INSERT INTO LocationSettings (LocationSettingsID, LocationID, LocationSettingsName, LocationSettingsValue) VALUES (1, 1, 'MaxDays', '14'), (2, 2, 'MaxDays', '7');
                INSERT INTO TaxCharge (TaxChargeID, TaxCharges) VALUES (1, 'HST'), (2, 'GST');
                INSERT INTO OtherCharge (OtherChargeID, OtherCharges, CustomerAddOn) VALUES (1, 'Fuel', 0), (2, 'GPS', 1);
                INSERT INTO LocationTaxCharge (LocationTaxChargeID, LocationID, TaxChargeID, Amount) VALUES (1, 1, 1, 13), (2, 2, 2, 5);
                INSERT INTO LocationOtherCharge (LocationOtherChargeID, LocationID, OtherChargeID, Amount) VALUES (1, 1, 2, 4.75), (2, 2, 1, 20);
                INSERT INTO ReservationType (ReservationTypeID, ReservationType) VALUES (1, 'Short term'), (2, 'Long term');
                INSERT INTO TermsCondition (TermsConditionID, LocationID, ReservationTypeID, TermsCondition) VALUES (1, 1, 2, 'Return washed.'), (2, 1, 1, 'No smoking.'), (3, 2, 1, 'Other');");
        }

        [Fact]
        public void LocationWithItsNames()
        {
            var location = LocationInfo.Get(1);

            // State, country and time zone names are joined in from the location's IDs.
            Assert.Equal(("North Depot", "Ontario", "Canada", "Eastern"), (location.LocationName, location.State, location.CountryName, location.TimeZone));
            Assert.Equal(("KeyTrak", "Keyper"), (location.KeyBoxSystemName, location.CurrentKeyBoxSystemName));
            Assert.Equal(new System.DateTime(2026, 1, 1, 7, 30, 0), location.MonStartTime);
            // The location's offset is not loaded, although its time zone 1 has -5. The next line
            // copies it in from TimeZoneInfo.
            Assert.Null(location.BaseUtcOffset);
            location.BaseUtcOffset = TimeZoneInfo.Get(1).BaseUtcOffset;
            Assert.Equal(-5m, location.BaseUtcOffset);
            // Location 9 does not exist, and Get gives null.
            Assert.Null(LocationInfo.Get(9));
            // Locations come back sorted by name, which is the reverse of their ID order.
            Assert.Equal(new[] { "East Yard", "North Depot" }, LocationInfoList.GetList().Select(l => l.LocationName));
        }

        [Fact]
        public void SettingsAndChargesOfALocation()
        {
            Assert.Equal("14", Assert.Single(LocationSettingsInfoList.GetList(1)).LocationSettingsValue);
            // One criteria object serves both charge lists.
            var criteria = new LocationTaxChargeOtherChargeCriteria { LocationID = 1 };
            var tax = Assert.Single(LocationTaxChargeInfoList.GetList(criteria));
            Assert.Equal(("HST", 13m), (tax.TaxCharge, tax.Amount.Value));
            var other = Assert.Single(LocationOtherChargeInfoList.GetServerList(criteria));
            // Location 1's other charge is GPS (ID 2), and its CustomerAddOn of 1 reads as true.
            Assert.Equal(("GPS", 4.75m, true), (other.OtherCharge, other.Amount.Value, other.CustomerAddOn));
            // Location 3 has no tax rows, so the list is empty.
            Assert.Empty(LocationTaxChargeInfoList.GetList(new LocationTaxChargeOtherChargeCriteria { LocationID = 3 }));
        }

        [Fact]
        public void ChargeTypesStatesAndTerms()
        {
            Assert.Equal(new[] { "Fuel", "GPS" }, OtherChargeInfoList.GetList().Select(c => c.OtherCharges));
            // Tax charges come back sorted by name, GST then HST, although HST has the lower ID.
            Assert.Equal(new[] { "GST", "HST" }, TaxChargeInfoList.GetList().Select(c => c.TaxCharges));
            // StateInfoList.Get takes a country ID, and both states belong to country 1.
            Assert.Equal(new[] { "Ontario", "Quebec" }, StateInfoList.Get(1).Select(s => s.StateName));
            Assert.Empty(StateInfoList.Get(2));
            // GetByID takes a location ID. Location 1's terms come back short term first, which is
            // not their row ID order.
            Assert.Equal(new[] { ("Short term", "No smoking."), ("Long term", "Return washed.") },
                TermsConditionsInfoList.GetByID(1).Select(t => (t.ReservationType, t.TermsCondition)));
            // TermsConditionsInfo.GetByID returns a collection, and location 2 has exactly one
            // terms row.
            Assert.Equal("Other", Assert.Single(TermsConditionsInfo.GetByID(2)).TermsCondition);
        }

        [Fact]
        public void TimeZonesAndTheLoggerThatTakesOne()
        {
            Assert.Equal(new[] { "Eastern", "India" }, TimeZoneInfoList.GetList().Select(t => t.DisplayName));
            Assert.Null(TimeZoneInfo.Get(3));

            // The logger only holds a TimeZoneInfo fetched for ID 2.
            var logger = new TimeZoneLoggerInfo { TimeZoneInfo = TimeZoneInfo.Get(2) };

            // The fractional offset of 5.5 is kept as a decimal.
            Assert.Equal((5.5m, "India Standard Time"), (logger.TimeZoneInfo.BaseUtcOffset, logger.TimeZoneInfo.KeyName));
            Assert.True(logger.IsValid);
        }
    }
}
