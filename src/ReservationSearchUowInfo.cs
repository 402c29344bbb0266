/*
 * Bundles six lookup lists into one read-only object, so a single data portal fetch returns user
 * locations, locations, reservation statuses, drivers, user departments and users together.
 * GetList passes a ReservationSearchUowCriteria to the factory class named in ObjectFactory, which
 * loads each list property. The class is also marked for ObjectCache with CacheByCriteria set.
 */
using System;
using Csla;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Business.NameValue;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ResevationSearch List Object
    /// </summary>
    [Serializable()]    
    [ObjectCache(CacheByCriteria = true)]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationSearchUowInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationSearchUowInfo : ReadOnlyBase<ReservationSearchUowInfo>
    {
        #region Properties

        /// <summary>
        /// Each property holds a whole list object loaded by the factory. GetProperty returns that
        /// stored list; no list is fetched on first read.
        /// </summary>
        public static readonly PropertyInfo<UserLocationNVList> UserLocationNVListProperty = RegisterProperty<UserLocationNVList>(p => p.UserLocationNVList);
        public UserLocationNVList UserLocationNVList
        {
            get { return GetProperty(UserLocationNVListProperty); }
        }             

        public static readonly PropertyInfo<LocationInfoList> LocationInfoListProperty = RegisterProperty<LocationInfoList>(p => p.LocationInfoList);
        public LocationInfoList LocationInfoList
        {
            get { return GetProperty(LocationInfoListProperty); }
        }

        /// <summary>
        /// The field is named ReservationStatusListProperty while its type is
        /// ReservationStatusNVList. The lambda, not the field name, fixes the registered property
        /// name.
        /// </summary>
        public static readonly PropertyInfo<ReservationStatusNVList> ReservationStatusListProperty = RegisterProperty<ReservationStatusNVList>(p => p.ReservationStatusList);
        public ReservationStatusNVList ReservationStatusList
        {
            get { return GetProperty(ReservationStatusListProperty); }
        }

        public static readonly PropertyInfo<ReservationDriverNVList> ReservationDriverNVListProperty = RegisterProperty<ReservationDriverNVList>(p => p.ReservationDriverNVList);
        public ReservationDriverNVList ReservationDriverNVList
        {
            get { return GetProperty(ReservationDriverNVListProperty); }
        }

        public static readonly PropertyInfo<UserDepartmentNVList> UserDepartmentNVListProperty = RegisterProperty<UserDepartmentNVList>(p => p.UserDepartmentNVList);
        public UserDepartmentNVList UserDepartmentNVList
        {
            get { return GetProperty(UserDepartmentNVListProperty); }
        }

        public static readonly PropertyInfo<UserNVList> UserNVListProperty = RegisterProperty<UserNVList>(p => p.UserNVList);
        public UserNVList UserNVList
        {
            get { return GetProperty(UserNVListProperty); }
        }
        #endregion

        #region Constructor
        private ReservationSearchUowInfo()
        { }

        /// <summary>
        /// The criteria object is handed to the data portal unchanged; a null criteria is passed on
        /// as is, and its handling rests with the factory.
        /// </summary>
        public static ReservationSearchUowInfo GetList(ReservationSearchUowCriteria reservationSearchUowCriteria)
        {
            return DataPortal.Fetch<ReservationSearchUowInfo>(new object[] { reservationSearchUowCriteria });
        }
        #endregion
    }
}
