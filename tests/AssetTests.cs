/*
 * Seeds asset statuses, assets, priorities, one location, rental classes and per-user location
 * priorities, then checks the read-only info objects and lists fetched from those rows. The
 * constructor runs again before each test, so every test starts from the same data.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class AssetTests : TestContext
    {
        public AssetTests()
        {
            Execute(@"
                INSERT INTO AssetStatus (AssetStatusID, AssetsStatus, IsAvailableForReservation) VALUES (1, 'Available', 1), (2, 'In Shop', 0);
                INSERT INTO Asset (AssetID, AssetNumber, AssetStatusID) VALUES (100, 'V-100', 2), (101, 'V-101', 1);
                INSERT INTO AssetPriority (AssetPriorityID, AssetPriority, OrderSequence) VALUES (1, 'Low', 2), (2, 'High', 1);
                INSERT INTO Location (LocationID, LocationName) VALUES (1, 'Depot');
                INSERT INTO RentalClass (ClassID, Class) VALUES (1, 'Sedan'), (2, 'Van');
                INSERT INTO LocationAssetPriority (LocationAssetPriorityID, UserID, LocationID, ClassID, AssetPriorityID) VALUES
                    (1, 10, 1, 2, 2), (2, 10, 1, 1, 1), (3, 20, 1, 1, 2);");
        }

        [Fact]
        public void AssetStatusOfAnAssetAndAllStatuses()
        {
            // Asset 100 has status 2, so its status reads In Shop and it is not available for
            // reservation.
            var status = AssetStatusInfo.GetAssetStatus(100);

            Assert.Equal(("In Shop", false), (status.AssetsStatus, status.IsAvailableForReservation));
            // An asset ID with no row gives null, not an exception.
            Assert.Null(AssetStatusInfo.GetAssetStatus(999));
            // Every status comes back, whether or not an asset uses it, with Available before In
            // Shop.
            Assert.Equal(new[] { "Available", "In Shop" }, AssetStatusInfoList.GetInfoList().Select(s => s.AssetsStatus));
        }

        [Fact]
        public void PriorityStatusesComeInTheirOrder()
        {
            // The list is ordered by OrderSequence, not by ID: High has sequence 1, so it comes
            // before Low, which has 2.
            Assert.Equal(new[] { "High", "Low" }, AssetPriorityStatusInfoList.Get().Select(p => p.AssetPriority));
        }

        [Fact]
        public void LocationAssetPrioritiesAreTheUsersOwn()
        {
            // User 10 owns two rows. User 20's row for the same location and class must not
            // appear.
            var priorities = LocationAssetPriorityInfoList.GetInfoList(10);

            // Rows come sorted by class name, Sedan before Van, though Van's row has the lower ID.
            // The priority text is the AssetPriority joined in.
            Assert.Equal(new[] { ("Sedan", "Low"), ("Van", "High") }, priorities.Select(p => (p.Class, p.AssetPriorityText)));
            Assert.All(priorities, p => Assert.Equal(("Depot", 10), (p.Location, p.UserID.Value)));
            // A user with no rows gets an empty list, not null.
            Assert.Empty(LocationAssetPriorityInfoList.GetInfoList(30));
        }
    }
}
