using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The other charges of a location, with their names. The factory method wraps the criteria in
    /// an array.
    /// </summary>
    public class LocationOtherChargeInfoListDal : DalBase
    {
        public LocationOtherChargeInfoList Fetch(object[] parameters)
        {
            return FetchList<LocationOtherChargeInfoList>(
                @"SELECT lo.*, o.OtherCharges AS OtherCharge, o.OtherChargeDesc, o.CustomerAddOn
                  FROM LocationOtherCharge lo JOIN OtherCharge o ON o.OtherChargeID = lo.OtherChargeID
                  WHERE lo.LocationID = @LocationID ORDER BY o.OtherCharges", new { ((LocationTaxChargeOtherChargeCriteria)parameters[0]).LocationID });
        }
    }
}
