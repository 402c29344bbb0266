using System;

using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside RentalTypeInfoListDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalTypeInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalTypeInfoList : ReadOnlyListBase<RentalTypeInfoList, RentalTypeInfo>
    {
        /// <summary>
        /// No factory method is shown; instances come only through the data portal or as part of
        /// another object.
        /// </summary>
        private RentalTypeInfoList()
        {
        }
    }
}
