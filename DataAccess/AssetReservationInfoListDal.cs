/*
 * Lists one asset's reservations, earliest pick-up first, through DalBase.FetchList.
 */
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The reservations of an asset, with the names of their location, class and status.
    /// </summary>
    public class AssetReservationInfoListDal : DalBase
    {
        /// <summary>
        /// Ends with the AssetID filter and a space so that callers can append AND conditions and
        /// an ORDER BY, as ConflictedReservationUowInfoDal does. The inner join drops reservations
        /// without an asset row, while the LEFT JOINs only leave names unset.
        /// </summary>
        internal const string Select =
            @"SELECT r.*, a.AssetNumber, l.LocationName, rc.Class AS RentalClassName, rs.ReservationStatus
              FROM Reservation r
              JOIN Asset a ON a.AssetID = r.AssetID
              LEFT JOIN Location l ON l.LocationID = r.LocationID
              LEFT JOIN RentalClass rc ON rc.ClassID = r.RentalClassID
              LEFT JOIN ReservationStatus rs ON rs.ReservationStatusID = r.ReservationStatusID
              WHERE r.AssetID = @AssetID ";

        public AssetReservationInfoList Fetch(AssetCriteria criteria)
        {
            return FetchList<AssetReservationInfoList>(Select + "ORDER BY r.PickUpDateTime", new { criteria.AssetID });
        }
    }
}
