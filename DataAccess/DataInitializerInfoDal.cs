using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Business.NameValue;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The lists that the application starts with: the user's locations, the asset statuses, the
    /// rental classes at the user's locations and the meter types.
    /// </summary>
    public class DataInitializerInfoDal : DalBase
    {
        public DataInitializerInfo Fetch(CommonUserLocationCriteria criteria)
        {
            var info = Create<DataInitializerInfo>();
            info.LocationList = FetchNameValueList<DataInitializerNVDList>(ReservationLookupInfoDal.UserLocations, new { criteria.UserID });
            info.StatusList = AssetStatusInfoList.GetInfoList();
            info.ClassList = RentalClassInfoList.GetListByCriteria(criteria);
            info.MeterTypeList = FetchNameValueList<MeterTypeNVList>("SELECT MeterTypeID, MeterType FROM MeterType ORDER BY MeterType");
            return info;
        }
    }
}
