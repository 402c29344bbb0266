/*
 * Read-only list of AssetPmInfo items, filled by the named data-access factory through the data
 * portal.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetPmInfoListDal, FASTER.MotorPool.DataAccess")]
    public class AssetPmInfoList : ReadOnlyListBase<AssetPmInfoList, AssetPmInfo>
    {
        private AssetPmInfoList()
        { }
    }
}
