using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every kind of tax charge.
    /// </summary>
    public class TaxChargeInfoListDal : DalBase
    {
        public TaxChargeInfoList Fetch()
        {
            return FetchList<TaxChargeInfoList>("SELECT * FROM TaxCharge ORDER BY TaxCharges");
        }
    }
}
