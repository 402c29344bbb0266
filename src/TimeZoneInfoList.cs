/*
 * Read-only list of TimeZoneInfo items. GetList fetches with no criterion, so the data-access
 * factory needs a parameterless Fetch to serve it.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TimeZoneInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TimeZoneInfoList : ReadOnlyListBase<TimeZoneInfoList, TimeZoneInfo>
    {
        private TimeZoneInfoList()
        { }

        public static TimeZoneInfoList GetList()
        {
            return DataPortal.Fetch<TimeZoneInfoList>();
        }
    }
}
