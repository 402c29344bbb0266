/*
 * Read-only list of asset reservation rows chosen by an AssetCriteria. Get passes the criteria
 * through the data portal to the factory named in ObjectFactory, which builds and fills the list.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetReservationInfoListDal, FASTER.MotorPool.DataAccess")]
    public class AssetReservationInfoList : ReadOnlyListBase<AssetReservationInfoList, AssetReservationInfo>
    {
        /// <summary>
        /// This is the same asset details permission key that each AssetReservationInfo item
        /// checks, repeated here at list level.
        /// </summary>
        public bool CanAssetDetailsView
        {
            get { return Security.HasAccessPermission("SetupAssetsDetailsView"); }
        }

        private AssetReservationInfoList()
        {
            /* require use of factory method */
        }

        public static AssetReservationInfoList Get(AssetCriteria criteria)
        {
            return DataPortal.Fetch<AssetReservationInfoList>(criteria);
        }
    }
}
