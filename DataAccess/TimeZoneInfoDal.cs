using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A time zone by its ID; an unknown ID gives null.
    /// </summary>
    public class TimeZoneInfoDal : DalBase
    {
        public TimeZoneInfo Fetch(int timeZoneID)
        {
            return FetchObject<TimeZoneInfo>("SELECT * FROM TimeZone WHERE TimeZoneID = @TimeZoneID", new { TimeZoneID = timeZoneID });
        }
    }
}
