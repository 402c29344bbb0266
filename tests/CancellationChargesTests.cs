/*
 * Checks that CancellationChargesInfo.Get loads the charge row of one location, with its stored 1
 * read back as true, and returns null for a location that has no row.
 */
using FASTER.MotorPool.Business.Info;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class CancellationChargesTests : TestContext
    {
        [Fact]
        public void ChargesOfALocation()
        {
            Execute(@"INSERT INTO LocationCancellationCharge (LocationCancellationChargeID, LocationID, CancellationChargeAmount, CancellationChargeHour, FlatChargeChecked)
                      VALUES (1, 1, 25.50, 24, 1), (2, 2, 10, 12, 0);");

            var charges = CancellationChargesInfo.Get(1);

            // The hour column compares as a decimal (24m), and FlatChargeChecked stored as 1 reads
            // as true.
            Assert.Equal((1, 25.50m, 24m, true), (charges.LocationID.Value, charges.CancellationChargeAmount.Value, charges.CancellationChargeHour.Value, charges.FlatChargeChecked));
            // No row exists for location 3, and Get gives null rather than throwing.
            Assert.Null(CancellationChargesInfo.Get(3));
        }
    }
}
