using Csla;
using FASTER.MotorPool.ObjectCache;
using System;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// AccountInfo (Read only object).
    /// </summary>
    /// <remarks>
    /// ObjectCache attribute is to specify the read only object needs to be cached. 
    /// </remarks>
    /// 
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.AccountInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true, Scope = CacheScope.CompanyProfileID)]
    public class AccountInfo : ReadOnlyBase<AccountInfo>
    {
        /// <summary>
        /// Permission checks run against the current user at each read; they must match the names
        /// used on AccountInfoList.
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
        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("AccountingManageAccountListView");
            }
        }

        /// <summary>
        /// Account objects are cached per criteria and scoped by company profile ID, so cached
        /// entries are not shared across company profiles.
        /// </summary>
        public static readonly PropertyInfo<int> AccountIDProperty = RegisterProperty<int>(p => p.AccountID);
        /// <summary>
        /// Gets the  Account  ID.
        /// </summary>
        /// <value>The  Account  ID.</value>
        public int AccountID
        {
            get { return GetProperty(AccountIDProperty); }
        }
        /// <summary>
        /// Non-nullable, so an account with no department reads as zero.
        /// </summary>
        public static readonly PropertyInfo<int> DepartmentIDProperty = RegisterProperty<int>(p => p.DepartmentID);
        /// <summary>
        /// Gets the DepartmentID
        /// </summary>
        /// <value>The DepartmentID.</value>
        public int DepartmentID
        {
            get { return GetProperty(DepartmentIDProperty); }
        }

        public static readonly PropertyInfo<string> AccountNumberProperty = RegisterProperty<string>(p => p.AccountNumber);
        /// <summary>
        /// Gets the Account Number
        /// </summary>
        /// <value>The Account Number.</value>
        public string AccountNumber
        {
            get { return GetProperty(AccountNumberProperty); }
        }

        public static readonly PropertyInfo<string> AccountNameProperty = RegisterProperty<string>(p => p.AccountName);
        /// <summary>
        /// Gets the Account Name
        /// </summary>
        /// <value>The Account Name.</value>
        public string AccountName
        {
            get { return GetProperty(AccountNameProperty); }
        }

        public static readonly PropertyInfo<string> AccountDescriptionProperty = RegisterProperty<string>(p => p.AccountDescription);
        /// <summary>
        /// Gets the Account Description.
        /// </summary>
        /// <value>The Account Description.</value>
        public string AccountDescription
        {
            get { return GetProperty(AccountDescriptionProperty); }
        }

        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        /// <summary>
        /// Gets if this account is obsolete.
        /// </summary>
        /// <value>If this account is obsolete.</value>
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }    

        public static readonly PropertyInfo<string> DepartmentNameProperty = RegisterProperty<string>(p => p.DepartmentName);
        /// <summary>
        /// Gets the Department name
        /// </summary>
        /// <value>The  DepartmentName.</value>
        public string DepartmentName
        {
            get { return GetProperty(DepartmentNameProperty); }
        }

        /// <summary>
        /// Name string alongside ModifiedUserID; both are filled by the factory independently.
        /// </summary>
        public static readonly PropertyInfo<string> ModifiedByProperty = RegisterProperty<string>(p => p.ModifiedBy);
        /// <summary>
        /// Gets modified by.
        /// </summary>
        /// <value>The  ModifiedBy.</value>

        public string ModifiedBy
        {
            get { return GetProperty(ModifiedByProperty); }
        }

        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        /// <summary>
        /// Gets who creates the info
        /// </summary>
        /// <value>Who creates the info</value>
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        /// <summary>
        /// Gets the created date
        /// </summary>
        /// <value>The created datetime</value>
        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        /// <summary>
        /// Gets who modifies the info
        /// </summary>
        /// <value>Who modifies the info</value>
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        /// <summary>
        /// Gets the modified date
        /// </summary>
        /// <value>The modified datetime</value>
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        ///<summary>
        ///Constructor. Creates an AccountInfo.
        ///</summary>
        private AccountInfo()
        {
            /* Require use of factory methods */
        }
    }
}
