/*
 * Bundles into one read-only object the lookup data used with reservations: department, location,
 * charge-type and user name-value lists; location other-charge, tax and settings lists;
 * modification and cancellation charge details; terms and conditions; global settings; and a
 * UserInfo object. A caller passes a criteria object to GetReservationLookupInfoByCriteria, which
 * hands it to DataPortal.Fetch. The data portal routes the fetch to the factory type in the
 * ObjectFactory attribute, and that factory supplies the child values. After that, each property
 * reads back the child stored at load time, so one fetch serves many lookups.
 */
using Csla;
using FASTER.MotorPool.Common;
using System;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Serializable lets the object, along with the child lists and objects it holds, travel across
    /// the data portal when the fetch runs on a server.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationLookupInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationLookupInfo : ReadOnlyBase<ReservationLookupInfo>
    {
        #region Business Methods
        public Business.NameValue.UserDepartmentNVList UserDepartmentNVList
        {
            get { return GetProperty<Business.NameValue.UserDepartmentNVList>(UserDepartmentNVListProperty); }
        }
        public static readonly PropertyInfo<Business.NameValue.UserDepartmentNVList> UserDepartmentNVListProperty = RegisterProperty<Business.NameValue.UserDepartmentNVList>(p => p.UserDepartmentNVList);

        public Business.NameValue.UserLocationNVList ReturnLocationList
        {
            get { return GetProperty<Business.NameValue.UserLocationNVList>(ReturnLocationListProperty); }
        }
        public static readonly PropertyInfo<Business.NameValue.UserLocationNVList> ReturnLocationListProperty = RegisterProperty<Business.NameValue.UserLocationNVList>(p => p.ReturnLocationList);

        /// <summary>
        /// The location other-charge, tax-charge and settings lists, and the modification and
        /// cancellation charge objects after them, all come from the same fetch. They therefore
        /// reflect the data as of that one call and are not refreshed later.
        /// </summary>
        public LocationOtherChargeInfoList LocationOtherChargeInfoList
        {
            get { return GetProperty<LocationOtherChargeInfoList>(LocationOtherChargeInfoListProperty); }
        }
        public static readonly PropertyInfo<LocationOtherChargeInfoList> LocationOtherChargeInfoListProperty = RegisterProperty<LocationOtherChargeInfoList>(p => p.LocationOtherChargeInfoList);

        public LocationTaxChargeInfoList LocationTaxChargeInfoList
        {
            get { return GetProperty<LocationTaxChargeInfoList>(LocationTaxChargeInfoListProperty); }
        }
        public static readonly PropertyInfo<LocationTaxChargeInfoList> LocationTaxChargeInfoListProperty = RegisterProperty<LocationTaxChargeInfoList>(p => p.LocationTaxChargeInfoList);

        public LocationSettingsInfoList LocationSettingsInfoList
        {
            get { return GetProperty<LocationSettingsInfoList>(LocationSettingsInfoListProperty); }
        }
        public static readonly PropertyInfo<LocationSettingsInfoList> LocationSettingsInfoListProperty = RegisterProperty<LocationSettingsInfoList>(p => p.LocationSettingsInfoList);

        public ModificationChargesInfo ModificationChargesInfo
        {
            get { return GetProperty<ModificationChargesInfo>(ModificationChargesInfoProperty); }
        }
        public static readonly PropertyInfo<ModificationChargesInfo> ModificationChargesInfoProperty = RegisterProperty<ModificationChargesInfo>(p => p.ModificationChargesInfo);

        public CancellationChargesInfo CancellationChargesInfo
        {
            get { return GetProperty<CancellationChargesInfo>(CancellationChargesInfoProperty); }
        }
        public static readonly PropertyInfo<CancellationChargesInfo> CancellationChargesInfoProperty = RegisterProperty<CancellationChargesInfo>(p => p.CancellationChargesInfo);

        public Business.NameValue.ChargeTypeNVList ChargeTypeNVList
        {
            get { return GetProperty<Business.NameValue.ChargeTypeNVList>(ChargeTypeNVListProperty); }
        }
        public static readonly PropertyInfo<Business.NameValue.ChargeTypeNVList> ChargeTypeNVListProperty = RegisterProperty<Business.NameValue.ChargeTypeNVList>(p => p.ChargeTypeNVList);

        public Business.NameValue.UserNVList UserNVList
        {
            get { return GetProperty<Business.NameValue.UserNVList>(UserNVListProperty); }
        }
        public static readonly PropertyInfo<Business.NameValue.UserNVList> UserNVListProperty = RegisterProperty<Business.NameValue.UserNVList>(p => p.UserNVList);

        public TermsConditionsInfo TermsConditionsInfo
        {
            get { return GetProperty<TermsConditionsInfo>(TermsConditionsInfoProperty); }
        }
        public static readonly PropertyInfo<TermsConditionsInfo> TermsConditionsInfoProperty = RegisterProperty<TermsConditionsInfo>(p => p.TermsConditionsInfo);

        public GlobalSettingInfoList GlobalSettingInfoList
        {
            get { return GetProperty<GlobalSettingInfoList>(GlobalSettingInfoListProperty); }
        }
        public static readonly PropertyInfo<GlobalSettingInfoList> GlobalSettingInfoListProperty = RegisterProperty<GlobalSettingInfoList>(p => p.GlobalSettingInfoList);

        /// <summary>
        /// Holds a single UserInfo object rather than a list, stored and read back the same way as
        /// the lists above.
        /// </summary>
        public UserInfo UserInfo
        {
            get { return GetProperty<UserInfo>(UserInfoProperty); }
        }
        public static readonly PropertyInfo<UserInfo> UserInfoProperty = RegisterProperty<UserInfo>(p => p.UserInfo);

        #endregion

        #region Factory Methods

        /// <summary>
        /// Private, so outside code cannot use new and obtains instances through the factory method
        /// below.
        /// </summary>
        private ReservationLookupInfo() { }
        /// <summary>
        /// Passes the criteria unchanged to DataPortal.Fetch, which returns only after the factory
        /// has produced the object. The data portal wraps any exception raised during loading
        /// before rethrowing it here.
        /// </summary>
        public static ReservationLookupInfo GetReservationLookupInfoByCriteria(ReservationLookupCriteria reservationLookupCriteria)
        {
            return DataPortal.Fetch<ReservationLookupInfo>(reservationLookupCriteria);

        }
        #endregion


    }
}
