/*
 * Bundles four lookup lists into one read-only CSLA object, fetched in a single DataPortal call
 * with a CommonUserLocationCriteria: locations, asset statuses, rental classes and meter types.
 * The data-access class named in ObjectFactory fills the lists. The public setters also let other
 * code replace any list afterwards.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.Business.NameValue;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DataInitializerInfoDal, FASTER.MotorPool.DataAccess")]
    public class DataInitializerInfo : ReadOnlyBase<DataInitializerInfo>
    {
        #region Business Methods

        /// <summary>
        /// These setters use LoadProperty. In CSLA that stores the value directly, without
        /// authorization or business rules and without marking anything changed, which is why a
        /// ReadOnlyBase can still accept them.
        /// </summary>
        public static readonly PropertyInfo<DataInitializerNVDList> LocationListProperty = RegisterProperty<DataInitializerNVDList>(p => p.LocationList);
        public DataInitializerNVDList LocationList
        {
            get {return GetProperty<DataInitializerNVDList>(LocationListProperty);}
            set {LoadProperty<DataInitializerNVDList>(LocationListProperty, value);}
        }

        /// <summary>
        /// StatusList holds the same AssetStatusInfoList type that AssetStatusInfoList.GetInfoList
        /// fetches on its own.
        /// </summary>
        public static readonly PropertyInfo<AssetStatusInfoList> StatusListProperty = RegisterProperty<AssetStatusInfoList>(p => p.StatusList);
        public AssetStatusInfoList StatusList
        {
            get { return GetProperty<AssetStatusInfoList>(StatusListProperty); }
            set { LoadProperty<AssetStatusInfoList>(StatusListProperty, value); }
        }

        public static readonly PropertyInfo<RentalClassInfoList> ClassListProperty = RegisterProperty<RentalClassInfoList>(p => p.ClassList);
        public RentalClassInfoList ClassList
        {
            get { return GetProperty<RentalClassInfoList>(ClassListProperty); }
            set { LoadProperty<RentalClassInfoList>(ClassListProperty, value); }
        }

        public static readonly PropertyInfo<MeterTypeNVList> MeterTypeListProperty = RegisterProperty<MeterTypeNVList>(p => p.MeterTypeList);
        public MeterTypeNVList MeterTypeList
        {
            get { return GetProperty<MeterTypeNVList>(MeterTypeListProperty); }
            set { LoadProperty<MeterTypeNVList>(MeterTypeListProperty, value); }
        }

        #endregion

        #region Factory Methods

        private DataInitializerInfo()
        { /* require use of factory method */ }

        /// <summary>
        /// Factory method. Retrieves a DataInitializerInfo object.
        /// </summary>
        /// <param name="criteria">The user location criteria.</param> 
        public static DataInitializerInfo Get(Common.CommonUserLocationCriteria criteria)
        {
            // The user-location criteria goes unchanged to the data-access factory, which builds
            // all four lists from it.
            return DataPortal.Fetch<DataInitializerInfo>(criteria);
        }
        #endregion
    }
}
