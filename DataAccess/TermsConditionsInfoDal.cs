using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The terms and conditions of a location for one reservation type; none gives null.
    /// </summary>
    public class TermsConditionsInfoDal : DalBase
    {
        public TermsConditionsInfo Fetch(ReservationLookupCriteria criteria)
        {
            return FetchObject<TermsConditionsInfo>(
                TermsConditionsInfoListDal.Select + "AND t.ReservationTypeID = @ReservationTypeID", new { criteria.LocationID, criteria.ReservationTypeID });
        }
    }
}
