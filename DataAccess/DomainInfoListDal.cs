using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The domains that hold at least one permission of the user's roles.
    /// </summary>
    public class DomainInfoListDal : DalBase
    {
        public DomainInfoList Fetch(int userID)
        {
            return FetchList<DomainInfoList>(
                @"SELECT d.* FROM Domain d
                  WHERE EXISTS (SELECT 1 FROM UserRole ur
                                JOIN RolePermission rp ON rp.RoleID = ur.RoleID
                                WHERE ur.UserID = @UserID
                                  AND rp.PermissionID BETWEEN d.StartPermissionID AND d.EndPermissionID)
                  ORDER BY d.DomainOrder", new { UserID = userID });
        }
    }
}
