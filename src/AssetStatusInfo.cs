/*
 * Read-only CSLA business object for one asset status: an ID, status text, description, a set of
 * flags and audit fields, plus permission checks for status setup. Instances come only from
 * GetAssetStatus, which passes an asset ID to DataPortal.Fetch. The ObjectFactory attribute names
 * the data-access class that CSLA creates to run that fetch and load the fields. No property has a
 * setter, so every value comes from that load. ShortDescription is the one computed value, derived
 * from the description on each read.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Marked Serializable so CSLA can move the instance through the data portal. It also carries
    /// ObjectCache with CacheByCriteria set.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetStatusInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class AssetStatusInfo : ReadOnlyBase<AssetStatusInfo>
    {
        #region Business Methods

        #region Properties

        /// <summary>
        /// Each PropertyInfo registers a managed field with CSLA, and the lambda ties that field to
        /// the property name. The getter reads the field through GetProperty, which also applies
        /// any CSLA read-authorization rules.
        /// </summary>
        public static readonly PropertyInfo<Int32> AssetStatusIDProperty = RegisterProperty<Int32>(p => p.AssetStatusID);
        public Int32 AssetStatusID
        {
            get { return GetProperty<Int32>(AssetStatusIDProperty); }
        }

        public static readonly PropertyInfo<string> AssetsStatusProperty = RegisterProperty<string>(p => p.AssetsStatus);
        public string AssetsStatus
        {
            get { return GetProperty<string>(AssetsStatusProperty); }
        }

        public static readonly PropertyInfo<string> AssetStatusDescriptionProperty = RegisterProperty<string>(p => p.AssetStatusDescription);
        public string AssetStatusDescription
        {
            get { return GetProperty<string>(AssetStatusDescriptionProperty); }
        }

        /// <summary>
        /// The boolean flags are stored values only; nothing in this class derives or combines
        /// them.
        /// </summary>
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty<bool>(IsObsoleteProperty); }
        }

        public static readonly PropertyInfo<bool> IsAvailableForReservationProperty = RegisterProperty<bool>(p => p.IsAvailableForReservation);
        public bool IsAvailableForReservation
        {
            get { return GetProperty<bool>(IsAvailableForReservationProperty); }
        }

        public static readonly PropertyInfo<bool> IsFinalStateProperty = RegisterProperty<bool>(p => p.IsFinalState);
        public bool IsFinalState
        {
            get { return GetProperty<bool>(IsFinalStateProperty); }
        }

        public static readonly PropertyInfo<bool> CanReopenProperty = RegisterProperty<bool>(p => p.CanReopen);
        public bool CanReopen
        {
            get { return GetProperty<bool>(CanReopenProperty); }
        }

        public static readonly PropertyInfo<bool> IsSystemDefinedProperty = RegisterProperty<bool>(p => p.IsSystemDefined);
        public bool IsSystemDefined
        {
            get { return GetProperty<bool>(IsSystemDefinedProperty); }
        }

        /// <summary>
        /// Audit fields hold user IDs and timestamps exactly as the data-access factory loaded
        /// them; no time-zone conversion happens here.
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get { return GetProperty<DateTime>(CreatedDateTimeProperty); }
        }

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get { return GetProperty<DateTime>(ModifiedDateTimeProperty); }
        }

        public static  readonly PropertyInfo<string> ShortDescriptionProperty = RegisterProperty<string>(p => p.ShortDescription);
        public string ShortDescription
        {
            // Reads AssetStatusDescription and, when it is longer than 30 characters, cuts it to
            // 30 and appends "...". A 45-character description gives its first 30 characters plus
            // "..." (33 in all), while one of exactly 30 characters comes back unchanged. The
            // description must be non-null, because Length is read without a check.
            get
            {
                if (GetProperty<string>(AssetStatusDescriptionProperty).Length > 30)
                    return GetProperty<string>(AssetStatusDescriptionProperty).Substring(0, 30) + "...";
                else
                    return GetProperty<string>(AssetStatusDescriptionProperty);
            }
        }

        #endregion Properties

        #region Permissions

        /// <summary>
        /// Gets a value indicating if the current user has permission to create a new 
        ///  AssetStatusInfo object.
        /// </summary>
        public bool CanAddObject
        {
            // Each Can* property asks Security.HasAccessPermission for a fixed permission key on
            // every read. AssetStatusInfoList checks the same four keys, so a key changed here
            // must also be changed there.
            get { return Security.HasAccessPermission("SetupAssetStatusAdd"); }
        }

        /// <summary>
        /// Gets a value indicating if the current user has permission to edit
        /// properties for the current AssetStatusInfo object.
        /// </summary>
        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupAssetStatusEdit"); }
        }

        /// <summary>
        /// Gets a value indicating if the current user has permission to delete
        /// the current AssetStatusInfo object.
        /// </summary>
        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupAssetStatusDelete"); }
        }

        /// <summary>
        /// Gets a value indicating if the current user has permission to get assetStatus list.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupAssetStatusListView"); }
        }

        #endregion Permissions

        #endregion Business Methods

        #region Factory Methods

        /// <summary>
        /// Private, so instances come only through the data portal and its object factory.
        /// </summary>
        private AssetStatusInfo()
        { }

        /// <summary>
        /// Factory method. Retrieves the status of an asset.
        /// </summary>
        /// <param name="assetID">The assetID value.</param>
        public static AssetStatusInfo GetAssetStatus(int assetID)
        {  
            // The asset ID is the fetch criteria handed to the factory. The result is a single
            // AssetStatusInfo, not a list.
            return DataPortal.Fetch<AssetStatusInfo>(assetID);
        }

        #endregion
    }
}
