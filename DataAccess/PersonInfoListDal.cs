using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The persons whose user name and e-mail address match. The factory method wraps the criteria
    /// in an array.
    /// </summary>
    public class PersonInfoListDal : DalBase
    {
        public PersonInfoList Fetch(object[] parameters)
        {
            var criteria = (PersonCriteria)parameters[0];
            return FetchList<PersonInfoList>(PersonInfoDal.Select, new { criteria.UserName, criteria.Email });
        }
    }
}
