using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The settings of a location. The factory method wraps the location ID in an array.
    /// </summary>
    public class LocationSettingsInfoListDal : DalBase
    {
        public LocationSettingsInfoList Fetch(object[] parameters)
        {
            return FetchList<LocationSettingsInfoList>(
                "SELECT * FROM LocationSettings WHERE LocationID = @LocationID ORDER BY LocationSettingsName", new { LocationID = (int)parameters[0] });
        }
    }
}
