/*
 * Holds one license endorsement as a read-only CSLA object: an endorsement code and description
 * scoped to a license type, state and country, obsolete and system-default flags, and creation and
 * modification stamps. Each data property reads a managed field registered by the matching static
 * PropertyInfo, and nothing in the class writes them, so all values come from the data access
 * class named in ObjectFactory. The add, edit and delete checks use endorsement-specific
 * permission names and are evaluated on every read.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.ObjectCache;

    /// <summary>
    /// The factory type is named by an assembly-qualified string that is bound at run time, so the
    /// compiler cannot catch a rename of that data access class.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseEndorsementInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseEndorsementInfo : ReadOnlyBase<LicenseEndorsementInfo>
    {
        #region Business Methods

        public int LicenseEndorsementID
        {
            get { return GetProperty(LicenseEndorsementIDProperty); }
        }

        public string EndorsementCode
        {
            get { return GetProperty(EndorsementCodeProperty); }
        }
        
        public string EndorsementDescription
        {
            get { return GetProperty(EndorsementDescriptionProperty); }
        }
        
        /// <summary>
        /// May be null when an endorsement is not linked to a license type, whereas CountryID and
        /// StateID are plain ints and always hold a number.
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
        /// Audit fields are nullable here, so a record that was never modified can report null for
        /// both the user and the time.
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
        /// Each call goes to Security.HasAccessPermission with the endorsement permission name;
        /// there is no caching, so a permission change shows up on the next read.
        /// </summary>
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementDelete"); }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Private constructor keeps creation on the data portal side, which can still invoke it by
        /// reflection.
        /// </summary>
        private LicenseEndorsementInfo()
        {
            /* require use of factory methods */
        }

        #endregion

        #region Property Definitions

        /// <summary>
        /// Registration order does not matter to the getters, but each PropertyInfo type must equal
        /// its property's declared type, as GetProperty returns exactly that type.
        /// </summary>
        public static readonly PropertyInfo<int> LicenseEndorsementIDProperty = RegisterProperty<int>(p => p.LicenseEndorsementID);

        public static readonly PropertyInfo<string> EndorsementCodeProperty = RegisterProperty<string>(p => p.EndorsementCode);
        
        public static readonly PropertyInfo<string> EndorsementDescriptionProperty = RegisterProperty<string>(p => p.EndorsementDescription);
        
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
