/*
 * Reuses LocationInfoDal's select, with its state, country and time zone names, to list every
 * location by name.
 */
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every location, by name.
    /// </summary>
    public class LocationInfoListDal : DalBase
    {
        public LocationInfoList Fetch()
        {
            return FetchList<LocationInfoList>(LocationInfoDal.Select + "ORDER BY l.LocationName");
        }
    }
}
