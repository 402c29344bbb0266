using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside TransferAssetInfoListDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TransferAssetInfoListDal,FASTER.MotorPool.DataAccess")]
    public class TransferAssetInfoList : ReadOnlyListBase<TransferAssetInfoList, TransferAssetInfo>
    {
        /// <summary>
        /// No cache attribute, so transfer data is always read fresh.
        /// </summary>
        private TransferAssetInfoList()
        {
        }
    }
}
