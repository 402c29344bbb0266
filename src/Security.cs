/*
 * Answers access checks by looking for a matching code in a list: domain codes in a
 * DomainInfoList, permission codes in a UserRoleInfoList. HasDomainPermission and HasPermission
 * read their list from GlobalContext and pass it to the list-taking overloads. The one-argument
 * HasAccessPermission reads the user's list from ClientContext under the identity name. Every
 * method catches all exceptions and returns false, so any error reads as no access.
 */
using System;
using System.Linq;

namespace FASTER.MotorPool.Business.Info
{
    public class Security
    {
        #region Methods

        /// <summary>
        /// Method to check Domain Permission
        /// </summary>
        /// <param name="domainCode">The Domain Code To Check</param>
        /// <returns>Indicates wheter has permission to transaction or not</returns>
        public static bool HasDomainPermission(string domainCode)
        {
            try
            {
                // A null domain list gives false without calling the list check.
                if (GlobalContext.Domains != null)
                {
                    return HasDomainAccessPermission(domainCode, GlobalContext.Domains);
                }
                else
                {
                    return false;
                }                
            }
            catch (Exception exp)
            {
                return false;
            }
        }
        
        public static bool HasDomainAccessPermission(string domainCode, DomainInfoList domainInfoList)
        {
            try
            {
                // Matching uses case-sensitive ordinal string equality, so "ab" does not match
                // "AB". Duplicates are harmless because only the first match is needed. A null
                // domainInfoList makes Where throw, which the catch turns into false.
                if (domainInfoList.Where(domainItem => domainItem.DomainCode == domainCode).FirstOrDefault() != null)
                { 
                    return true;
                }
                else 
                { 
                    return false; 
                }
            }
            catch (Exception exp)
            {
                return false;
            }
        }        
        #endregion

        #region Methods - Permission
        /// <summary>
        /// Method to check permission
        /// </summary>
        /// <param name="permissionCode">The permission Code To Check</param>
        /// <returns>Indicates wheter has permission to transaction or not</returns>
        public static bool HasPermission(string permissionCode)
        {
            try
            {
                if (GlobalContext.Permissions != null)
                {
                    return HasAccessPermission(permissionCode, GlobalContext.Permissions);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        public static bool HasAccessPermission(string permissionCode, UserRoleInfoList permissionList)
        {
            try
            {
                // Same rule as for domains: an exact, case-sensitive match on PermissionCode, and
                // a null permissionList ends in the catch and false.
                if (permissionList.Where(permissionItem => permissionItem.PermissionCode == permissionCode).FirstOrDefault() != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        public static bool HasAccessPermission(string permissionCode)
        {
            try
            {
                if (Csla.ApplicationContext.User.Identity.IsAuthenticated)
                {
                    // An authenticated API user gets true for every permission code without any
                    // list being checked.
                    if (GlobalContext.IsMotorPoolApiUser)
                    {
                        return true;
                    }
                    // The ClientContext entry keyed by the identity name must hold a
                    // UserRoleInfoList. If the entry is absent, the null makes Where throw; if it
                    // holds another type, the cast throws. Both cases end as false in the catch.
                    if (((UserRoleInfoList)Csla.ApplicationContext.ClientContext[Csla.ApplicationContext.User.Identity.Name]).Where(permissionItem => permissionItem.PermissionCode == permissionCode).FirstOrDefault() != null)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                return false;
            }
        }
        #endregion
    }
}
