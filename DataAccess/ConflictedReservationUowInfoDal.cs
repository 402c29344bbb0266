using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The reservations of an asset whose period overlaps the criteria's, and the settings of the
    /// criteria's location. Periods that only touch do not overlap.
    /// </summary>
    public class ConflictedReservationUowInfoDal : DalBase
    {
        public ConflictedReservationUowInfo Fetch(AssetCriteria criteria)
        {
            var info = Create<ConflictedReservationUowInfo>();
            LoadProperty(info, ConflictedReservationUowInfo.ConflictedReservationListProperty, FetchList<AssetReservationInfoList>(
                AssetReservationInfoListDal.Select +
                "AND datetime(r.PickUpDateTime) < datetime(@ReturnDateTime) AND datetime(r.ReturnDateTime) > datetime(@PickUpDateTime) ORDER BY r.PickUpDateTime",
                new { criteria.AssetID, criteria.PickUpDateTime, criteria.ReturnDateTime }));
            LoadProperty(info, ConflictedReservationUowInfo.LocationSettingsInfoListProperty, LocationSettingsInfoList.GetList(criteria.LocationID));
            return info;
        }
    }
}
