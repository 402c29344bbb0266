using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every kind of other charge.
    /// </summary>
    public class OtherChargeInfoListDal : DalBase
    {
        public OtherChargeInfoList Fetch()
        {
            return FetchList<OtherChargeInfoList>("SELECT * FROM OtherCharge ORDER BY OtherCharges");
        }
    }
}
