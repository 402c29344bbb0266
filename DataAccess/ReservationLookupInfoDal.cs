/*
 * Builds the booking screen's lookup object by loading its properties one by one. Some lists come
 * straight from SQL through FetchNameValueList; the others come through other types' factory
 * methods or the data portal. The three SQL constants at the end are reused by
 * ReservationSearchUowInfoDal, so changing their columns or their order changes both screens.
 */
using Csla;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Business.NameValue;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The lookups of the booking screen for a user and location, each member through its own fetch
    /// where it has one.
    /// </summary>
    public class ReservationLookupInfoDal : DalBase
    {
        public ReservationLookupInfo Fetch(ReservationLookupCriteria criteria)
        {
            var info = Create<ReservationLookupInfo>();
            // One criteria object keyed only by the location is built once and shared by the
            // other-charge and tax-charge lookups.
            var locationCriteria = new LocationTaxChargeOtherChargeCriteria { LocationID = criteria.LocationID };
            // The department list and the return-location list are limited to the rows linked to
            // this user through UserDepartment and UserLocation.
            LoadProperty(info, ReservationLookupInfo.UserDepartmentNVListProperty, FetchNameValueList<UserDepartmentNVList>(UserDepartments, new { criteria.UserID }));
            LoadProperty(info, ReservationLookupInfo.ReturnLocationListProperty, FetchNameValueList<UserLocationNVList>(UserLocations, new { criteria.UserID }));
            LoadProperty(info, ReservationLookupInfo.LocationOtherChargeInfoListProperty, LocationOtherChargeInfoList.GetServerList(locationCriteria));
            LoadProperty(info, ReservationLookupInfo.LocationTaxChargeInfoListProperty, LocationTaxChargeInfoList.GetList(locationCriteria));
            LoadProperty(info, ReservationLookupInfo.LocationSettingsInfoListProperty, LocationSettingsInfoList.GetList(criteria.LocationID));
            // Modification charges go through the data portal with the bare location ID, while
            // cancellation charges use the type's own Get with the same ID.
            LoadProperty(info, ReservationLookupInfo.ModificationChargesInfoProperty, DataPortal.Fetch<ModificationChargesInfo>(criteria.LocationID));
            LoadProperty(info, ReservationLookupInfo.CancellationChargesInfoProperty, CancellationChargesInfo.Get(criteria.LocationID));
            // Charge types have no shared constant and no filter, so every type is listed, sorted
            // by name.
            LoadProperty(info, ReservationLookupInfo.ChargeTypeNVListProperty, FetchNameValueList<ChargeTypeNVList>("SELECT ChargeTypeID, ChargeType FROM ChargeType ORDER BY ChargeType"));
            // Users takes no parameters, so every user that is not deleted is listed, whatever
            // user the criteria name.
            LoadProperty(info, ReservationLookupInfo.UserNVListProperty, FetchNameValueList<UserNVList>(Users));
            // The whole criteria is passed because TermsConditionsInfoDal filters on both its
            // LocationID and its ReservationTypeID. A location without terms for that type gives
            // null here.
            LoadProperty(info, ReservationLookupInfo.TermsConditionsInfoProperty, DataPortal.Fetch<TermsConditionsInfo>(criteria));
            // A new GlobalSettingCriteria leaves IsConfigurable null, which lists both the
            // configurable settings and the others.
            LoadProperty(info, ReservationLookupInfo.GlobalSettingInfoListProperty, GlobalSettingInfoList.GetList(new GlobalSettingCriteria()));
            LoadProperty(info, ReservationLookupInfo.UserInfoProperty, UserInfo.GetUserInfo(new ViewUserCriteria { UserID = criteria.UserID }));
            return info;
        }

        /// <summary>The departments of a user, ID and name.</summary>
        internal const string UserDepartments =
            @"SELECT d.DepartmentID, d.DepartmentName FROM UserDepartment ud JOIN Department d ON d.DepartmentID = ud.DepartmentID
              WHERE ud.UserID = @UserID ORDER BY d.DepartmentName";

        /// <summary>The locations of a user, ID and name.</summary>
        internal const string UserLocations =
            @"SELECT l.LocationID, l.LocationName FROM UserLocation ul JOIN Location l ON l.LocationID = ul.LocationID
              WHERE ul.UserID = @UserID ORDER BY l.LocationName";

        /// <summary>The users that are not deleted, ID and name.</summary>
        internal const string Users =
            @"SELECT u.UserID, p.FirstName || ' ' || p.LastName FROM User u JOIN Person p ON p.PersonID = u.PersonID
              WHERE u.UserDeletedStatus = 0 ORDER BY p.LastName, p.FirstName";
    }
}
