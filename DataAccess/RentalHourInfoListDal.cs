using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The rental hours of the locations of a user. The factory method wraps the user ID in an
    /// array.
    /// </summary>
    public class RentalHourInfoListDal : DalBase
    {
        public RentalHourInfoList Fetch(object[] parameters)
        {
            return FetchList<RentalHourInfoList>(
                @"SELECT h.*, l.LocationName
                  FROM RentalHour h
                  JOIN UserLocation ul ON ul.LocationID = h.LocationID
                  LEFT JOIN Location l ON l.LocationID = h.LocationID
                  WHERE ul.UserID = @UserID ORDER BY l.LocationName", new { UserID = (int)parameters[0] });
        }
    }
}
