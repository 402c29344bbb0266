using System;
using System.Linq;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;
using FASTER.MotorPool.ObjectCache;


namespace FASTER.MotorPool.Business.Info
{
    /// <summary>     /// Used to display list view of tax charge in location set up page. 
    ///     /// </summary>     
    /// <example>
    ///     /// LocationTaxChargeInfoList locationTaxChargeList = LocationTaxChargeInfoList.GetList(LocationTaxChargeOtherChargeCriteria criteria);
    /// </example>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LocationTaxChargeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationTaxChargeInfoList : ReadOnlyListBase<LocationTaxChargeInfoList,LocationTaxChargeInfo>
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
                // Same permission key as each tax charge item, so list and item agree for one
                // user.
                return Security.HasAccessPermission("SetupLocationTaxChargesEdit");
            }
        }

        #endregion

        #endregion

        #region Constructor

        private LocationTaxChargeInfoList()
        {
        }

        #endregion

        #region Factory Method

        /// <summary>
        /// Gets the list of LocationTaxChargeList from database.
        /// </summary>
        /// <returns>Returns LocationTaxChargeList interface filled with  
        /// all  the LocationTaxChargeInfoLists from the database</returns>    
        public static LocationTaxChargeInfoList GetList(LocationTaxChargeOtherChargeCriteria locationTaxChargeOtherChargeCriteria)
        {
            // Criteria go in an object array; with caching by criteria, equal criteria may return
            // a cached list instead of a fresh fetch.
            return DataPortal.Fetch<LocationTaxChargeInfoList>(new Object[] { locationTaxChargeOtherChargeCriteria });
        }

        #endregion
    }
}
