using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The users of one type, or of every type, that are not deleted.
    /// </summary>
    public class UserInfoListDal : DalBase
    {
        public UserInfoList Fetch(UserCriteria criteria)
        {
            return FetchList<UserInfoList>(
                UserInfoDal.Select + "WHERE u.UserDeletedStatus = 0 AND (@UserType IS NULL OR u.UserType = @UserType) ORDER BY p.LastName, p.FirstName",
                new { criteria.UserType });
        }
    }
}
