using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The licence endorsements of a country and state, with the names of their licence type,
    /// state and country.
    /// </summary>
    public class LicenseEndorsementInfoListDal : DalBase
    {
        public LicenseEndorsementInfoList Fetch(LicenseCriteria criteria)
        {
            return FetchList<LicenseEndorsementInfoList>(LicenseClassInfoListDal.Select("LicenseEndorsement", "EndorsementCode"), new { criteria.CountryID, criteria.StateID });
        }
    }
}
