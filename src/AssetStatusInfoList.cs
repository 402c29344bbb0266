using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Read-only list of AssetStatusInfo items, fetched through the factory type and assembly named
    /// in the ObjectFactory string. That string must match both names exactly.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetStatusInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(Scope = CacheScope.Global)]
    public class AssetStatusInfoList : ReadOnlyListBase<AssetStatusInfoList, AssetStatusInfo>
    {
        #region Business Methods

        #region Permissions

        /// <summary>
        /// Gets a value indicating if the current user has permission to create a new 
        ///  assetStatus object.
        /// </summary>
        public bool CanAddObject
        {
            // These are the same four permission names used on AssetStatusInfo, so change both
            // classes together.
            get { return Security.HasAccessPermission("SetupAssetStatusAdd"); }
        }

        /// <summary>
        /// Gets a value indicating if the current user has permission to edit
        /// properties for the current assetStatus object.
        /// </summary>
        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupAssetStatusEdit"); }
        }

        /// <summary>
        /// Gets a value indicating if the current user has permission to delete
        /// the current assetStatus object.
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

        private AssetStatusInfoList()
        { /* require use of factory method */ }

        /// <summary>
        /// Factory method. Retrieves an AssetStatusInfoList.
        /// </summary>
        public static AssetStatusInfoList GetInfoList()
        {
            // No criteria are passed, so the call has no argument to narrow or vary the list it
            // returns.
            return DataPortal.Fetch<AssetStatusInfoList>();
        }
        #endregion
    }
}
