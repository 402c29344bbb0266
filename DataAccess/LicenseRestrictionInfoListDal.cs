using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The licence restrictions of a country and state, with the names of their licence type,
    /// state and country.
    /// </summary>
    public class LicenseRestrictionInfoListDal : DalBase
    {
        public LicenseRestrictionInfoList Fetch(LicenseCriteria criteria)
        {
            return FetchList<LicenseRestrictionInfoList>(LicenseClassInfoListDal.Select("LicenseRestriction", "RestrictionCode"), new { criteria.CountryID, criteria.StateID });
        }
    }
}
