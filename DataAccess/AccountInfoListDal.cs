/*
 * Builds one query per kind of criteria on top of a shared account select and hands it to
 * DalBase.FetchList, which maps each row's columns by name onto the list's child objects. The type
 * of the array's first element alone picks the query.
 */
using System;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Accounts with their department's name and the name of the user who last changed them. The
    /// factory methods wrap their argument in an array; its type picks the query.
    /// </summary>
    public class AccountInfoListDal : DalBase
    {
        /// <summary>
        /// LEFT JOINs keep accounts that have no department or modifier; with || a missing first or
        /// last name makes ModifiedBy NULL, and its property stays unset.
        /// </summary>
        private const string Select =
            @"SELECT a.*, d.DepartmentName, p.FirstName || ' ' || p.LastName AS ModifiedBy
              FROM Account a
              LEFT JOIN Department d ON d.DepartmentID = a.DepartmentID
              LEFT JOIN User u ON u.UserID = a.ModifiedUserID
              LEFT JOIN Person p ON p.PersonID = u.PersonID ";

        public AccountInfoList Fetch(object[] criteria)
        {
            switch (criteria[0])
            {
                case int departmentID:
                    return FetchList<AccountInfoList>(Select + "WHERE a.DepartmentID = @DepartmentID AND a.IsObsolete = 0 ORDER BY a.AccountNumber",
                        new { DepartmentID = departmentID });
                case AccountObsoleteCriteria obsoleteCriteria:
                    // A true IncludeObsolete binds as 1 and returns every account; false keeps
                    // only the accounts that are not obsolete.
                    return FetchList<AccountInfoList>(Select + "WHERE @IncludeObsolete = 1 OR a.IsObsolete = 0 ORDER BY a.AccountNumber",
                        new { obsoleteCriteria.IncludeObsolete });
                case AccountCriteria accountCriteria:
                    // A null DepartmentID or AccountNumber binds as DBNull and drops that filter;
                    // AccountNumber is matched as a prefix, so "12" finds "123".
                    return FetchList<AccountInfoList>(Select +
                        @"WHERE (@DepartmentID IS NULL OR a.DepartmentID = @DepartmentID)
                            AND (@AccountNumber IS NULL OR a.AccountNumber LIKE @AccountNumber || '%')
                          ORDER BY a.AccountNumber", new { accountCriteria.DepartmentID, accountCriteria.AccountNumber });
                default:
                    throw new ArgumentException($"No account query takes {criteria[0]?.GetType().Name ?? "null"}.", nameof(criteria));
            }
        }
    }
}
