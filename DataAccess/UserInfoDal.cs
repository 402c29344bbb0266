/*
 * One shared select joins a user to its person and to every optional related row. The four Fetch
 * overloads only append a WHERE clause to it before FetchObject maps the row to UserInfo.
 * UserInfoListDal uses the same select, so adding or renaming a column here changes both the
 * single user and the user list.
 */
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A user with the person, driver's licence, department, preferences, roles and status that belong
    /// to it, found by user name or e-mail, by person, by the identity provider's name or by user ID;
    /// no match gives null.
    /// </summary>
    public class UserInfoDal : DalBase
    {
        /// <summary>
        /// Aliases such as Phone1PrimaryPhone and DriverNumberExpirationDateTime give the column
        /// names the mapping reads. The two Driver joins differ: dr is the user's own licence,
        /// found through the person, while pd is the preferred driver, with pp as that driver's
        /// person. The person join is inner, so a user without a Person row is never found. Roles
        /// are joined into one text sorted by name, e.g. "Clerk, Manager". A user with no roles
        /// gets null.
        /// </summary>
        internal const string Select =
            @"SELECT u.*, p.Email, p.FirstName, p.LastName, p.FirstName || ' ' || p.LastName AS PersonName, p.Title AS PersonTitle,
                     p.PrimaryPhone AS Phone1PrimaryPhone, p.AlternatePhone AS Phone2AlternatePhone, p.Address AS PersonAddress,
                     p.CountryID, c.CountryName AS Country, p.StateID, s.StateName AS State, p.IsActiveDirectoryPerson,
                     p.DepartmentID, d.DepartmentName AS Department, tz.DisplayName AS TimeZone, l.LocationName AS PreferredLocation,
                     dr.DriverNumber, dr.DriverNumberExpirationDate AS DriverNumberExpirationDateTime,
                     dr.LicenseClass AS Class, dr.LicenseEndorsement AS Endorsement, dr.LicenseRestriction AS Restriction,
                     dr.LicenseTypeID, lt.LicenseType, ls.StateName AS LicenseState, rc.Class AS PreferredRentalClass,
                     pp.FirstName || ' ' || pp.LastName AS DriverName, pd.DriverNumber AS PreferredDriverNumber,
                     pd.DriverNumberExpirationDate AS PreferredDriverNumberExpirationDateTime, us.StatusName,
                     (SELECT group_concat(r.Role, ', ' ORDER BY r.Role) FROM UserRole ur JOIN Role r ON r.RoleID = ur.RoleID
                      WHERE ur.UserID = u.UserID) AS RoleName
              FROM User u
              JOIN Person p ON p.PersonID = u.PersonID
              LEFT JOIN Country c ON c.CountryID = p.CountryID
              LEFT JOIN State s ON s.StateID = p.StateID
              LEFT JOIN Department d ON d.DepartmentID = p.DepartmentID
              LEFT JOIN TimeZone tz ON tz.TimeZoneID = p.TimeZoneID
              LEFT JOIN Location l ON l.LocationID = u.PreferredLocationID
              LEFT JOIN Driver dr ON dr.PersonID = p.PersonID
              LEFT JOIN LicenseType lt ON lt.LicenseTypeID = dr.LicenseTypeID
              LEFT JOIN State ls ON ls.StateID = dr.LicenseStateID
              LEFT JOIN RentalClass rc ON rc.ClassID = u.PreferredRentalClassID
              LEFT JOIN Driver pd ON pd.DriverID = u.PreferredDriverID
              LEFT JOIN Person pp ON pp.PersonID = pd.PersonID
              LEFT JOIN UserStatus us ON us.UserDisableStatus = u.UserDisableStatus ";

        public UserInfo Fetch(PersonCriteria criteria)
        {
            // When UserName and Email are both null, every user passes both tests. When both are
            // set, a user must match both.
            return FetchObject<UserInfo>(
                Select + "WHERE (@UserName IS NULL OR u.UserName = @UserName) AND (@Email IS NULL OR p.Email = @Email)", new { criteria.UserName, criteria.Email });
        }

        public UserInfo Fetch(int personID)
        {
            // The user is matched by its own PersonID, not by the preferred driver's person.
            return FetchObject<UserInfo>(Select + "WHERE u.PersonID = @PersonID", new { PersonID = personID });
        }

        public UserInfo Fetch(AdfsAndAuth0UserCriteria criteria)
        {
            // Only AdfsUpn is compared, and it must equal the criteria's name exactly.
            return FetchObject<UserInfo>(Select + "WHERE u.AdfsUpn = @AdfsUpn", new { criteria.AdfsUpn });
        }

        public UserInfo Fetch(ViewUserCriteria criteria)
        {
            return FetchObject<UserInfo>(Select + "WHERE u.UserID = @UserID", new { criteria.UserID });
        }
    }
}
