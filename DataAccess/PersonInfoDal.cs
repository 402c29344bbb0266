using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The first person whose user name and e-mail address match; none gives null. The factory
    /// method wraps the criteria in an array.
    /// </summary>
    public class PersonInfoDal : DalBase
    {
        internal const string Select =
            @"SELECT p.*, u.UserID, u.UserName, u.IsMotorPoolApiUser, u.UserDisableStatus, p.FirstName || ' ' || p.LastName AS PersonName
              FROM Person p
              LEFT JOIN User u ON u.PersonID = p.PersonID
              WHERE (@UserName IS NULL OR u.UserName = @UserName) AND (@Email IS NULL OR p.Email = @Email)
              ORDER BY p.LastName, p.FirstName";

        public PersonInfo Fetch(object[] parameters)
        {
            var criteria = (PersonCriteria)parameters[0];
            return FetchObject<PersonInfo>(Select, new { criteria.UserName, criteria.Email });
        }
    }
}
