/*
 * Holds a read-only list of AccountInfo items built through the CSLA data portal, with the
 * data-access type named in the ObjectFactory attribute and caching scoped by CompanyProfileID.
 * Three static factory methods each wrap a single search value in a one-element object array and
 * call DataPortal.Fetch. Five boolean properties report whether the current user holds a fixed
 * permission name by asking Security.HasAccessPermission each time they are read.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AccountInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true, Scope = FASTER.MotorPool.ObjectCache.CacheScope.CompanyProfileID)]
    public class AccountInfoList : ReadOnlyListBase<AccountInfoList, AccountInfo>
    {
        #region Authorization Rules
        /// <summary>
        /// The Add, Edit, Delete and View checks ask for the same permission names as AccountInfo,
        /// so a list and its items agree on what the user may do.
        /// </summary>
        public bool CanAddObject
        {
            get
            {
                return Security.HasAccessPermission("AccountingManageAccountListAdd");
            }
        }

        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("AccountingManageAccountListEdit");
            }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("AccountingManageAccountListDelete");
            }
        }
        public bool CanListViewObject
        {
            get
            {
                return Security.HasAccessPermission("AccountingManageAccountListView");
            }
        }
        /// <summary>
        /// Unlike the other checks, this one asks for a roles permission rather than an
        /// account-list permission.
        /// </summary>
        public bool CanViewRoleObject
        {
            get
            {
                return Security.HasAccessPermission("MyAccountRolesView");
            }
        }
        #endregion

        #region Factory Method

        /// <summary>
        /// Private, so instances come only from the factory methods below through the data portal.
        /// </summary>
        private AccountInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Factory Method. Loads an AccountInfoList object to AccountInfoList
        /// </summary>
        /// <param name="departmentID">the value of DepartmentID</param>
        /// <returns>a collection of AccountInfo</returns>
        public static AccountInfoList GetAccountListByDepartmentID(int departmentID)
        {
            // The department ID is the only element of the criteria array.
            return DataPortal.Fetch<AccountInfoList>(new object[] { departmentID });
        }

        /// <summary>
        /// Factory Method. Loads an AccountInfoList object to AccountInfoList Parameter Include Obsolete
        /// </summary>
        /// <param name="criteria">the value of request</param>
        /// <returns>a collection of AccountInfo</returns>
        public static AccountInfoList GetAccountListByCriteria(AccountObsoleteCriteria criteria)
        {
            // The three factories differ only in the type of the single array element: an int, an
            // AccountObsoleteCriteria or an AccountCriteria.
            return DataPortal.Fetch<AccountInfoList>(new object[] { criteria });
        }


        public static AccountInfoList GetByCriteria(AccountCriteria accountCriteria)
        {
            return DataPortal.Fetch<AccountInfoList>(new object[] { accountCriteria });
        }
        #endregion
    }
}
