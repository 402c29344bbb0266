using System;
using System.Linq;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.ObjectCache;


namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// Use to display list of all settings for a specific Location.
    ///     /// </summary>     
    /// <example>
    ///     /// LocationSettingsInfoList locationSettingsList = LocationSettingsInfoList.GetList(int LocationID);
    /// </example>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationSettingsInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationSettingsInfoList : ReadOnlyListBase<LocationSettingsInfoList,LocationSettingsInfo>
    {
        #region Constructor

        private LocationSettingsInfoList()
        {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Gets the list of LocationSettingsList from database.
        /// </summary>
        /// <returns>Returns LocationSettingsList interface filled with  
        /// all  the LocationSettingsInfoLists from the database</returns>    
        public static LocationSettingsInfoList GetList(int locationID)
        {
            // The location ID is wrapped in an object array for the factory; since lists are
            // cached by criteria, a second call with the same ID may return the cached list
            // without a fresh read.
            return DataPortal.Fetch<LocationSettingsInfoList>(new Object[] { locationID });
        }

        #endregion

    }
}
