using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Read-only list of rental prices, cached per search criteria.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceInfoList : ReadOnlyListBase<RentalPriceInfoList, RentalPriceInfo>
    {
        /// <summary>
        /// Checks only the list-view permission; there is no add, edit or delete check on this
        /// list.
        /// </summary>
        public bool CanListViewObject
        {
            get
            {
                return Security.HasAccessPermission("SetupRentalPriceListView");
            }
        }

        private RentalPriceInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Factory Method. Loads a RentalPriceInfo object to RentalPriceInfoList according to the given parameters.
        /// </summary>
        /// <param name="classRentalPriceCriteria">classRentalPriceCriteria</param>
        public static RentalPriceInfoList GetList(RentalPriceSearchCriteria classRentalPriceCriteria)
        {
            // Passes the criteria as a one-element array that the factory must unpack.
            return DataPortal.Fetch<RentalPriceInfoList>(new object[] { classRentalPriceCriteria });
        }
    }
}
