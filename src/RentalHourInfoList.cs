/*
 * Fetches the read-only list of RentalHourInfo items for a given user through the data portal, and
 * reports whether the current user may edit or list-view rental hour setup.
 */
using System;
using FASTER.MotorPool.ObjectCache;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalHourInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalHourInfoList : ReadOnlyListBase<RentalHourInfoList, RentalHourInfo>
    {
        #region Properties
        /// <summary>
        /// Both permission properties call Security on every read; the answer is not stored in the
        /// list.
        /// </summary>
        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupRentalHoursEdit"); }
        }
        public bool CanListViewObject
        {
            get { return Security.HasAccessPermission("SetupRentalHoursListView"); }
        }

        #endregion Properties

        #region Factory Methods

        /// <summary>
        /// The user ID is wrapped in a one-element object array that becomes the fetch criteria, so
        /// the named list loader must accept that shape.
        /// </summary>
        public static RentalHourInfoList Get(int userId)
        {
            return DataPortal.Fetch<RentalHourInfoList>(
                new object[] { 
                    userId
                    });
        }

        #endregion

        private RentalHourInfoList()
        { /* Require use of factory methods */ }
    }
}
