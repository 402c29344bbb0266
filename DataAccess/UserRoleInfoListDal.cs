using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The permissions that a user's roles grant, each with its role and the domain whose range of
    /// permission IDs holds it.
    /// </summary>
    public class UserRoleInfoListDal : DalBase
    {
        public UserRoleInfoList Fetch(int userID)
        {
            return FetchList<UserRoleInfoList>(
                @"SELECT d.DomainID, d.DomainCode, d.DomainName, d.DomainOrder, r.RoleID, r.Role,
                         p.PermissionID, p.ParentPermissionID, p.PermissionCode, p.PermissionName
                  FROM UserRole ur
                  JOIN Role r ON r.RoleID = ur.RoleID
                  JOIN RolePermission rp ON rp.RoleID = r.RoleID
                  JOIN Permission p ON p.PermissionID = rp.PermissionID
                  JOIN Domain d ON p.PermissionID BETWEEN d.StartPermissionID AND d.EndPermissionID
                  WHERE ur.UserID = @UserID
                  ORDER BY d.DomainOrder, p.PermissionID", new { UserID = userID });
        }
    }
}
