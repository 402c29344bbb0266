/*
 * Holds one reason entry as a read-only CSLA object: what the reason is for, its description,
 * obsolete and system-defined flags, and audit stamps. Each property reads a managed field
 * registered below, and the values are set only by the data access class named in ObjectFactory.
 * Permission checks use reason-specific names and are evaluated on every read.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.ObjectCache;

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReasonInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class ReasonInfo : ReadOnlyBase<ReasonInfo>
    {
        #region Business Methods

        public int ReasonID
        {
            get { return GetProperty(ReasonIDProperty); }
        }
        
        public string ReasonFor
        {
            get { return GetProperty(ReasonForProperty); }
        }

        public string ReasonDescription
        {
            get { return GetProperty(ReasonDescriptionProperty); }
        }

        public bool IsObsolete
        {
            get {  return GetProperty(IsObsoleteProperty); }
        }

        /// <summary>
        /// Audit fields here are non-nullable, unlike the license types, so a user ID and time are
        /// always present and a missing value cannot be told apart from a stored one.
        /// </summary>
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }

        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        public bool IsSystemDefined
        {
            get { return GetProperty(IsSystemDefinedProperty); }
        }

        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupReasonAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupReasonEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupReasonDelete"); }
        }

        /// <summary>
        /// Reading is gated by SetupReasonsListView rather than the license-wide SetupLicenseManage
        /// permission.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupReasonsListView"); }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Private so only the data portal side, using reflection, creates instances.
        /// </summary>
        private ReasonInfo()
        {
            /* require use of factory methods */
        }

        #endregion

        #region Property Definitions

        public static readonly PropertyInfo<int> ReasonIDProperty = RegisterProperty<int>(p => p.ReasonID);

        public static readonly PropertyInfo<string> ReasonForProperty = RegisterProperty<string>(p => p.ReasonFor);

        public static readonly PropertyInfo<string> ReasonDescriptionProperty = RegisterProperty<string>(p => p.ReasonDescription);

        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);

        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);

        /// <summary>
        /// The PropertyInfo types here are non-nullable int and DateTime; any change to nullable
        /// types must be made on the property and its registration together, or the getter fails to
        /// compile.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        public static readonly PropertyInfo<bool> IsSystemDefinedProperty = RegisterProperty<bool>(p => p.IsSystemDefined);
        #endregion
    }
}
