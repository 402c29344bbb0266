/*
 * Holds one license class as a read-only CSLA object: a class code and description tied to a
 * license type, state and country, flags for obsolete and system default, and who created or last
 * changed it and when. Values sit in CSLA managed fields registered by the static PropertyInfo
 * fields at the bottom and are read back through GetProperty, so every data property is a getter
 * with no setter. Instances are filled by the data access class named in the ObjectFactory
 * attribute. The four Can properties answer permission questions for the current caller each time
 * they are read.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.ObjectCache;

    /// <summary>
    /// The ObjectFactory string is an assembly-qualified type name resolved at run time, so
    /// renaming or moving that data access class breaks fetching without any compile error;
    /// CacheByCriteria is switched on through the project's ObjectCache attribute.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseClassInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseClassInfo : ReadOnlyBase<LicenseClassInfo>
    {
        #region Business Methods

        public int LicenseClassID
        {
            get { return GetProperty(LicenseClassIDProperty); }
        }

        /// <summary>
        /// Nullable, unlike CountryID and StateID, so a license class may carry no license type;
        /// callers must check HasValue before using the number.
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

        public string ClassCode
        {
            get { return GetProperty(ClassCodeProperty); }
        }

        public string ClassDescription
        {
            get { return GetProperty(ClassDescriptionProperty); }
        }

        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }
        
        public bool IsSystemDefault
        {
            get { return GetProperty(IsSystemDefaultProperty); }
        }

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
        /// Each Can property calls Security.HasAccessPermission on every read and stores nothing,
        /// so the answer follows whatever permissions apply at the moment it is asked.
        /// </summary>
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassDelete"); }
        }

        /// <summary>
        /// Viewing is gated by SetupLicenseManage, the same permission the endorsement and
        /// restriction lists use for CanGetObject, not by a license-class-specific name.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupLicenseManage"); }
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Private so outside code cannot construct an instance; objects come from the data portal
        /// side, which reaches a private parameterless constructor by reflection.
        /// </summary>
        private LicenseClassInfo()
        {
            /* require use of factory methods */
        }

        #endregion

        #region Property Definitions

        /// <summary>
        /// Each registration ties a managed field to the property named in the lambda, and its
        /// generic type must match that property's declared type because GetProperty returns the
        /// registered type; changing int? to int on only one side fails to compile.
        /// </summary>
        public static readonly PropertyInfo<int> LicenseClassIDProperty = RegisterProperty<int>(p => p.LicenseClassID);

        public static readonly PropertyInfo<string> ClassCodeProperty = RegisterProperty<string>(p => p.ClassCode);

        public static readonly PropertyInfo<string> ClassDescriptionProperty = RegisterProperty<string>(p => p.ClassDescription);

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
