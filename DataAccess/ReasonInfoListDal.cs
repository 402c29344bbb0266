using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The reasons given for one purpose, obsolete ones only when asked for.
    /// </summary>
    public class ReasonInfoListDal : DalBase
    {
        public ReasonInfoList Fetch(ReasonCriteria criteria)
        {
            return FetchList<ReasonInfoList>(
                "SELECT * FROM Reason WHERE ReasonFor = @ReasonFor AND (@IncludeObsolete = 1 OR IsObsolete = 0) ORDER BY ReasonDescription",
                new { criteria.ReasonFor, criteria.IncludeObsolete });
        }
    }
}
