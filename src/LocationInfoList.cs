/*
 * Read-only CSLA collection of LocationInfo items, filled by the object factory named in its
 * attribute when GetList calls the data portal, and marked for the project's ObjectCache with
 * CacheByCriteria set. Its Can...Object properties pass the location setup keys to
 * Security.HasAccessPermission, plus a list-view key.
 */
using FASTER.MotorPool.ObjectCache;
using System;
using BO = Csla;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.LocationInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationInfoList : Csla.ReadOnlyListBase<LocationInfoList, LocationInfo>
    {
        #region Validation Object

        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLocationAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLocationEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLocationDelete"); }
        }
        public bool CanListViewObject
        {
            get { return Security.HasAccessPermission("SetupLocationListView"); }
        }
        #endregion

        #region Factory Methods

        private LocationInfoList()
        { /* require use of factory methods */ }

        /// <summary>
        /// Fetches with no criteria, so the factory's parameterless Fetch overload builds the list.
        /// </summary>
        public static LocationInfoList GetList()
        {
            return DataPortal.Fetch<LocationInfoList>();
        }

        #endregion
    }
}
