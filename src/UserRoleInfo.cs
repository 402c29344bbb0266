/*
 * Defines a read-only row that joins a domain, a role and a permission, plus a read-only list of
 * such rows. Both are loaded by the factories named in their ObjectFactory attributes. Each row
 * carries IDs, codes, names and a domain order, so the same domain or role can repeat across rows.
 */
using System;
using Csla;
using Csla.Server;

using FASTER.MotorPool.ObjectCache;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.UserRoleInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class UserRoleInfo : ReadOnlyBase<UserRoleInfo>
    {
        #region Constructor

        /// <summary>
        /// Public, unlike the other Info constructors, so code can create a UserRoleInfo with new.
        /// Such an instance has nothing loaded, and its int IDs read 0.
        /// </summary>
        public UserRoleInfo()
        { 
            
        }

        #endregion Constructor

        #region public Property
        public static readonly PropertyInfo<int> DomainIDProperty = RegisterProperty<int>(c => c.DomainID);

        public int DomainID
        {
            get { return GetProperty<int>(DomainIDProperty); }
        }

        public static readonly PropertyInfo<string> DomainCodeProperty = RegisterProperty<string>(c => c.DomainCode);

        public string DomainCode
        {
            get { return GetProperty<string>(DomainCodeProperty); }
        }

        public static readonly PropertyInfo<string> DomainNameProperty = RegisterProperty<string>(c => c.DomainName);

        public string DomainName
        {
            get { return GetProperty<string>(DomainNameProperty); }
        }

        /// <summary>
        /// A plain int carried as loaded; no sorting by it happens in this class.
        /// </summary>
        public static readonly PropertyInfo<int> DomainOrderProperty = RegisterProperty<int>(c => c.DomainOrder);

        public int DomainOrder
        {
            get { return GetProperty<int>(DomainOrderProperty); }
        }

        public static readonly PropertyInfo<int> RoleIDProperty = RegisterProperty<int>(c => c.RoleID);

        public int RoleID
        {
            get { return GetProperty<int>(RoleIDProperty); }
        }

        public static readonly PropertyInfo<string> RoleProperty = RegisterProperty<string>(c => c.Role);

        public string Role
        {
            get { return GetProperty<string>(RoleProperty); }
        }

        public static readonly PropertyInfo<int> PermissionIDProperty = RegisterProperty<int>(c => c.PermissionID);

        public int PermissionID
        {
            get { return GetProperty<int>(PermissionIDProperty); }
        }

        /// <summary>
        /// The only nullable field in the row, so a permission can read null here, while every
        /// other ID reads 0 when unloaded.
        /// </summary>
        public static readonly PropertyInfo<int?> ParentPermissionIDProperty = RegisterProperty<int?>(c => c.ParentPermissionID);

        public int? ParentPermissionID
        {
            get { return GetProperty<int?>(ParentPermissionIDProperty); }
        }

        public static readonly PropertyInfo<string> PermissionCodeProperty = RegisterProperty<string>(c => c.PermissionCode);

        public string PermissionCode
        {
            get { return GetProperty<string>(PermissionCodeProperty); }
        }

        public static readonly PropertyInfo<string> PermissionNameProperty = RegisterProperty<string>(c => c.PermissionName);

        public string PermissionName
        {
            get { return GetProperty<string>(PermissionNameProperty); }
        }

        #endregion Public Property

     }

    /// <summary>
    /// Read-only to callers, and its constructor is private, so rows come only from
    /// UserRoleInfoListDal through the data portal.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.UserRoleInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class UserRoleInfoList : ReadOnlyListBase<UserRoleInfoList, UserRoleInfo>
    {
        #region Criteria

        #endregion Criteria

        #region Constructor

        private UserRoleInfoList()
        {
            //Use factory methods and do not use direct creation.
            
        }

        #endregion Constructor

    }
}
