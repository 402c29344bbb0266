/*
 * Read-only collection of AssetMeterTransactionInfo items, filled by the named data-access factory
 * through the data portal; it declares no public fetch method.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetMeterTransactionInfoListDal, FASTER.MotorPool.DataAccess")]
    public class AssetMeterTransactionInfoList : ReadOnlyListBase<AssetMeterTransactionInfoList, AssetMeterTransactionInfo>
    {
        private AssetMeterTransactionInfoList()
        { } 
    }
}
