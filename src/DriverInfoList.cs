using System;
using Csla;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DriverInfoList (read only collection).
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.DriverInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DriverInfoList : ReadOnlyListBase<DriverInfoList, DriverInfo>
    {
        #region Constructor
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        private DriverInfoList()
        {
            /* Require use of factory methods */
        }
        #endregion

        /// <summary>
        /// With CacheByCriteria, the cache is keyed by the search criteria, so DriverSearchCriteria
        /// must compare equal for equal searches or each call misses the cache.
        /// </summary>
        public static DriverInfoList GetListByCriteria(DriverSearchCriteria searchCriteria)
        {
            // The criteria goes into a one-element array, which DriverInfoListDal must take apart
            // in the same form.
            return DataPortal.Fetch<DriverInfoList>(new object[] { searchCriteria });
        }
    }
}
