/*
 * Holds one license restriction as a read-only CSLA object: a restriction code and description for
 * a license type, state and country, obsolete and system-default flags, and audit stamps.
 * Properties read CSLA managed fields defined by the static PropertyInfo registrations, and the
 * class has no setters, so the values are set only by the data access class named in
 * ObjectFactory. Permission checks for add, edit and delete use restriction-specific names and are
 * asked afresh on each read.
 */
namespace FASTER.MotorPool.Business.Info
{
    using Csla;
    using Csla.Server;
    using System;

    using FASTER.MotorPool.ObjectCache;

    /// <summary>
    /// The factory is resolved from an assembly-qualified string at run time, so renaming that data
    /// access type breaks loading without a compile error.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseRestrictionInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseRestrictionInfo : ReadOnlyBase<LicenseRestrictionInfo>
    {
        #region Business Methods

        public int LicenseRestrictionID
        {
            get { return GetProperty(LicenseRestrictionIDProperty); }
        }

        public string RestrictionCode
        {
            get {  return GetProperty(RestrictionCodeProperty); }
        }
        
        public string RestrictionDescription
        {
            get {  return GetProperty(RestrictionDescriptionProperty); }
        }
        
        /// <summary>
        /// Nullable, so a restriction need not belong to a license type; CountryID and StateID
        /// below are non-nullable ints.
        /// </summary>
        public int? LicenseTypeID
        {
            get { return GetProperty(LicenseTypeIDProperty); }
        }

        public string LicenseType
        {
            get { return GetProperty(LicenseTypeProperty); }
        }

        public int CountryID
        {
            get { return GetProperty(CountryIDProperty); }
        }

        public int StateID
        {
            get { return GetProperty(StateIDProperty); }
        }
        
        public string State
        {
            get { return GetProperty(StateProperty); }
        }

        public string Country
        {
            get { return GetProperty(CountryProperty); }
        }

        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }

        public bool IsSystemDefault
        {
            get { return GetProperty(IsSystemDefaultProperty); }
        }

        /// <summary>
        /// Nullable audit values let an unmodified record report null for the modifying user and
        /// time.
        /// </summary>
        public int? ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public int? CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        public DateTime? ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        public DateTime? CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }

        /// <summary>
        /// Delegates to Security.HasAccessPermission on every access, so the result always reflects
        /// the permissions in force at that moment.
        /// </summary>
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseRestrictionAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseRestrictionEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLicenseRestrictionDelete"); }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Private so callers cannot build instances; the data portal side reaches this constructor
        /// by reflection.
        /// </summary>
        private LicenseRestrictionInfo()
        {
            /* require use of factory methods */
        }

        #endregion

        #region Property Definitions

        /// <summary>
        /// Each PropertyInfo generic type must match its property's declared type, since
        /// GetProperty returns the registered type and a mismatch fails to compile.
        /// </summary>
        public static readonly PropertyInfo<int> LicenseRestrictionIDProperty = RegisterProperty<int>(p => p.LicenseRestrictionID);

        public static readonly PropertyInfo<string> RestrictionCodeProperty = RegisterProperty<string>(p => p.RestrictionCode);
        
        public static readonly PropertyInfo<string> RestrictionDescriptionProperty = RegisterProperty<string>(p => p.RestrictionDescription);
        
        public static readonly PropertyInfo<int?> LicenseTypeIDProperty = RegisterProperty<int?>(p => p.LicenseTypeID);
        
        public static readonly PropertyInfo<string> LicenseTypeProperty = RegisterProperty<string>(p => p.LicenseType);
        
        public static readonly PropertyInfo<int> CountryIDProperty = RegisterProperty<int>(p => p.CountryID);
        
        public static readonly PropertyInfo<int> StateIDProperty = RegisterProperty<int>(p => p.StateID);
        
        public static readonly PropertyInfo<string> StateProperty = RegisterProperty<string>(p => p.State);
        
        public static readonly PropertyInfo<string> CountryProperty = RegisterProperty<string>(p => p.Country);
        
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);

        public static readonly PropertyInfo<bool> IsSystemDefaultProperty = RegisterProperty<bool>(p => p.IsSystemDefault);

        public static readonly PropertyInfo<int?> CreatedUserIDProperty = RegisterProperty<int?>(p => p.CreatedUserID);

        public static readonly PropertyInfo<int?> ModifiedUserIDProperty = RegisterProperty<int?>(p => p.ModifiedUserID);

        public static readonly PropertyInfo<DateTime?> CreatedDateTimeProperty = RegisterProperty<DateTime?>(p => p.CreatedDateTime);

        public static readonly PropertyInfo<DateTime?> ModifiedDateTimeProperty = RegisterProperty<DateTime?>(p => p.ModifiedDateTime);

        #endregion
    }
}
