/*
 * Declares the read-only list type that holds RentalPriceDetailInfo items, loaded by the named
 * data access class. The private constructor leaves creation to the data portal.
 */
using System;
using FASTER.MotorPool.ObjectCache;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceDetailInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceDetailInfoList : ReadOnlyListBase<RentalPriceDetailInfoList, RentalPriceDetailInfo>
    {
        #region Factory Methods

        private RentalPriceDetailInfoList()
        { /* Require use of factory methods */ }

        #endregion
    }
}
