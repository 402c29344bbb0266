using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every time zone, by its offset from UTC.
    /// </summary>
    public class TimeZoneInfoListDal : DalBase
    {
        public TimeZoneInfoList Fetch()
        {
            return FetchList<TimeZoneInfoList>("SELECT * FROM TimeZone ORDER BY BaseUtcOffset, DisplayName");
        }
    }
}
