using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The tax charges of a location, with their names. The factory method wraps the criteria in
    /// an array.
    /// </summary>
    public class LocationTaxChargeInfoListDal : DalBase
    {
        public LocationTaxChargeInfoList Fetch(object[] parameters)
        {
            return FetchList<LocationTaxChargeInfoList>(
                @"SELECT lt.*, t.TaxCharges AS TaxCharge, t.TaxChargeDesc
                  FROM LocationTaxCharge lt JOIN TaxCharge t ON t.TaxChargeID = lt.TaxChargeID
                  WHERE lt.LocationID = @LocationID ORDER BY t.TaxCharges", new { ((LocationTaxChargeOtherChargeCriteria)parameters[0]).LocationID });
        }
    }
}
