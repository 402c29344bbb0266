/*
 * Fetches the read-only list of RentalPriceDetailHistoryInfo rows for one reservation ID, which is
 * passed to the data portal as a one-element object array for the named list loader.
 */
using System;
using FASTER.MotorPool.ObjectCache;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceDetailHistoryInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceDetailHistoryInfoList : ReadOnlyListBase<RentalPriceDetailHistoryInfoList, RentalPriceDetailHistoryInfo>
    {
        #region Factory Methods

        /// <summary>
        /// reservationID is not checked here, so zero or negative values reach the data access side
        /// unchanged.
        /// </summary>
        public static RentalPriceDetailHistoryInfoList GetList(int reservationID)
        {
            return DataPortal.Fetch<RentalPriceDetailHistoryInfoList>(
                new object[] { 
                    reservationID
                    });
        }

        #endregion

        private RentalPriceDetailHistoryInfoList()
        { /* Require use of factory methods */ }
    }
}
