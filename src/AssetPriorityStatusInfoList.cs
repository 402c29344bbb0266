/*
 * Read-only list of asset priority rows. Get sends a fetch with no criteria through the data
 * portal to the factory named in ObjectFactory, and that factory builds the list and adds its
 * items.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetPriorityStatusInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria=true)]
    public class AssetPriorityStatusInfoList : ReadOnlyListBase<AssetPriorityStatusInfoList, AssetPriorityStatusInfo>
    {
        private AssetPriorityStatusInfoList()
        {
            /* require use of factory method */
        }

        public static AssetPriorityStatusInfoList Get()
        {
            return DataPortal.Fetch<AssetPriorityStatusInfoList>();
        }
    }
}
