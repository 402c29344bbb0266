/*
 * Read-only list of AssetSaInfo items, filled by the named data-access factory through the data
 * portal.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetSaInfoListDal, FASTER.MotorPool.DataAccess")]
    public class AssetSaInfoList : ReadOnlyListBase<AssetSaInfoList, AssetSaInfo>
    {
        private AssetSaInfoList()
        { }
    }
}
