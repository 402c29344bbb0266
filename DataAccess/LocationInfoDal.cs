using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A location with the names of its state, country and time zone; an unknown ID gives null.
    /// </summary>
    public class LocationInfoDal : DalBase
    {
        internal const string Select =
            @"SELECT l.*, s.StateName AS State, c.CountryName, tz.DisplayName AS TimeZone, tz.KeyName
              FROM Location l
              LEFT JOIN State s ON s.StateID = l.StateID
              LEFT JOIN Country c ON c.CountryID = l.CountryID
              LEFT JOIN TimeZone tz ON tz.TimeZoneID = l.TimeZoneID ";

        public LocationInfo Fetch(int locationID)
        {
            return FetchObject<LocationInfo>(Select + "WHERE l.LocationID = @LocationID", new { LocationID = locationID });
        }
    }
}
