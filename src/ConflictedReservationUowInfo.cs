/*
 * Read-only CSLA object that returns two lists from one DataPortal.Fetch keyed by an
 * AssetCriteria: the conflicting reservations and a list of location settings. The ObjectFactory
 * attribute names the data-access class that loads both fields, and neither property has a setter.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.Common;
namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ConflictedReservationUowInfoDal, FASTER.MotorPool.DataAccess")]
    public class ConflictedReservationUowInfo : ReadOnlyBase<ConflictedReservationUowInfo>
    {
        #region Business Methods

        /// <summary>
        /// Both lists arrive together from the same single fetch, so callers read them as one
        /// consistent result.
        /// </summary>
        public static readonly PropertyInfo<AssetReservationInfoList> ConflictedReservationListProperty = RegisterProperty<AssetReservationInfoList>(p => p.ConflictedReservationList);
        public  AssetReservationInfoList ConflictedReservationList
        {
            get { return GetProperty<AssetReservationInfoList>(ConflictedReservationListProperty); }
        }

        public static readonly PropertyInfo<LocationSettingsInfoList> LocationSettingsInfoListProperty = RegisterProperty<LocationSettingsInfoList>(p => p.LocationSettingsInfoList);
        public LocationSettingsInfoList LocationSettingsInfoList
        {
            get { return GetProperty<LocationSettingsInfoList>(LocationSettingsInfoListProperty); }
        }

        #endregion

        #region Factory Methods

        private ConflictedReservationUowInfo()
        { /* require use of factory method */ }

        /// <summary>
        /// Factory method. Retrieves a List of conflicted reservations.
        /// </summary>
        /// <param name="criteria">The asset criteria.</param>
        public static ConflictedReservationUowInfo GetList(AssetCriteria criteria)          
        {
            // The criteria passes unchanged to the factory. Because the constructor is private,
            // this is the only public way to get an instance.
            return DataPortal.Fetch<ConflictedReservationUowInfo>(criteria);
        }

        #endregion
    }
}
