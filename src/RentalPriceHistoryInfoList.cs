/*
 * Holds a read-only list of RentalPriceHistoryInfo items, built by the data-access type named in
 * the ObjectFactory attribute and cached by criteria. GetList is the only way to obtain one.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceHistoryInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceHistoryInfoList : ReadOnlyListBase<RentalPriceHistoryInfoList, RentalPriceHistoryInfo>
    {
        #region Factory Method

        private RentalPriceHistoryInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Returns a RentalPriceHistoryInfoList based on the provided parameter values
        /// </summary>
        public static RentalPriceHistoryInfoList GetList(RentalPriceHistorySearchCriteria rentalPriceHistorySearchCriteria)
        {
            // The search criteria object is passed as the only element of the criteria array.
            return DataPortal.Fetch<RentalPriceHistoryInfoList>(new object[] { rentalPriceHistorySearchCriteria });
        }
        #endregion
    }
}
