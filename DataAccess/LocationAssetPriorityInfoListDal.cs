using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The priorities that a user gave to the classes at locations, with the names of location,
    /// class and priority.
    /// </summary>
    public class LocationAssetPriorityInfoListDal : DalBase
    {
        public LocationAssetPriorityInfoList Fetch(int userID)
        {
            return FetchList<LocationAssetPriorityInfoList>(
                @"SELECT lap.*, l.LocationName AS Location, c.Class, ap.AssetPriority AS AssetPriorityText
                  FROM LocationAssetPriority lap
                  JOIN Location l ON l.LocationID = lap.LocationID
                  JOIN RentalClass c ON c.ClassID = lap.ClassID
                  LEFT JOIN AssetPriority ap ON ap.AssetPriorityID = lap.AssetPriorityID
                  WHERE lap.UserID = @UserID
                  ORDER BY l.LocationName, c.Class", new { UserID = userID });
        }
    }
}
