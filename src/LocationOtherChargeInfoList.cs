using System;
using System.Linq;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.ObjectCache;


namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// Used to display list view of other charge in location set up page. 
    ///     /// </summary>     
    /// <example>
    ///     /// LocationOtherChargeInfoList locationOtherChargeList = LocationOtherChargeInfoList.GetServerList(LocationTaxChargeOtherChargeCriteria criteria);
    /// </example>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationOtherChargeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationOtherChargeInfoList : ReadOnlyListBase<LocationOtherChargeInfoList,LocationOtherChargeInfo>
    {
        #region Properties & Methods

        #region Methods

        /////// <summary>
        /////// Determines whether this instance can edit collection.
        /////// </summary>
        /////// <returns> A System.Boolean value indicating if the user can create, read(get)
        /////// , update(edit) or delete(remove) this object.</returns>
        public bool CanEditObject
        {
            get
            {                
                // The list uses the same permission key as each item, so both give the same answer
                // for one user.
                return Security.HasAccessPermission("SetupLocationOtherChargesEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Lists are only built by the data portal through the factory named on the class.
        /// </summary>
        private LocationOtherChargeInfoList()
        {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Gets the list of LocationOtherChargeList from database.
        /// </summary>
        /// <returns>Returns LocationOtherChargeList interface filled with  
        /// all  the LocationOtherChargeInfoLists from the database</returns>    
        public static LocationOtherChargeInfoList GetServerList(LocationTaxChargeOtherChargeCriteria locationTaxChargeOtherChargeCriteria)
        {
            // The criteria go in an object array; with caching by criteria, equal criteria can
            // return a cached list, so criteria types need value equality to hit the cache.
            return DataPortal.Fetch<LocationOtherChargeInfoList>(new Object[] { locationTaxChargeOtherChargeCriteria});
        }

        #endregion

    }
}
