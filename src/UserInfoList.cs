using System;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Business.NameValue;
using Csla;
using FASTER.MotorPool.ObjectCache;
using System.Collections.Generic;

namespace FASTER.MotorPool.Business.Info
{

    /// <summary>
    /// UserInfoList (read only list).<br/>
    /// This is a generated base class of <see cref="UserInfoList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a collection of <see cref="UserInfo"/> objects.
    /// </remarks>
     [Serializable]
    [global::Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.UserInfoListDal, FASTER.MotorPool.DataAccess")]
    [global::FASTER.MotorPool.ObjectCache.ObjectCache(
         CacheByCriteria = true,
         Scope = CacheScope.User)]
    public class UserInfoList : ReadOnlyListBase<UserInfoList, UserInfo>
    {
        #region Authorization Rules
        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfoList"/> can add customer  object.
        /// </summary>
        /// <value>
        /// <c>true</c> if this UserInfoList can Add Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanAddCustomerObject
        {
            get
            {
                // The list checks the same permission names as UserInfo, so granting or revoking
                // one affects both classes.
                return Security.HasAccessPermission("SetupCustomerUserAdd");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfoList"/> can add employee  object.
        /// </summary>
        /// <value>
        /// <c>true</c> if this user infoList can Add Employee Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanAddEmployeeObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmployeeUserAdd");
            }
        }
       
           /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfoList"/>  can Employee List View object.
        /// </summary>
        /// <value>
        /// <c>true</c> if this UserInfoList can Employee List View Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanEmployeeListViewObject
        {
            get
            {
                // Viewing the employee list uses its own permission, separate from
                // SetupEmployeeUserView, which governs viewing a single record.
                return Security.HasAccessPermission("SetupEmployeeUserListView");
            }
        }
           /// <summary>
        /// Gets a value indicating whether this <see cref="UserInfoList"/>  can Customer List View object.
        /// </summary>
        /// <value>
        /// <c>true</c> if this UserInfoList can  Customer List View Object; otherwise, <c>false</c>.
        /// </value>
        public bool CanCustomerListViewObject
        {
            get
            {
                return Security.HasAccessPermission("SetupCustomerUserListView");
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="UserInfoList"/> class.
        /// </summary>
        private UserInfoList()
        { /* Require use of factory methods */ }

        /// <summary>
        /// Factory method. Loads a <see cref="UserInfoList" /> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="UserInfoList"/> collection.</returns>
        public static UserInfoList GetList(UserCriteria criteria)
        {
            // The cache attribute on the class keys results by criteria and by user, so two
            // criteria that compare equal return the same cached list for the same user.
            return new DataPortal<UserInfoList>().Fetch(criteria);
        }

        #endregion

    }
}
