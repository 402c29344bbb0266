/*
 * Fills the search screen's lookup object. The user-location, user-department and user lists reuse
 * the SQL of ReservationLookupInfoDal, so both screens offer the same choices. Statuses and
 * drivers are read here with inline SQL.
 */
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Business.NameValue;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The lookups of the reservation search screen for a user. The factory method wraps the
    /// criteria in an array.
    /// </summary>
    public class ReservationSearchUowInfoDal : DalBase
    {
        public ReservationSearchUowInfo Fetch(object[] parameters)
        {
            // The first array item must be a ReservationSearchUowCriteria. Any other type throws
            // InvalidCastException, and an empty array throws IndexOutOfRangeException.
            var criteria = (ReservationSearchUowCriteria)parameters[0];
            var info = Create<ReservationSearchUowInfo>();
            LoadProperty(info, ReservationSearchUowInfo.UserLocationNVListProperty, FetchNameValueList<UserLocationNVList>(ReservationLookupInfoDal.UserLocations, new { criteria.UserID }));
            // Unlike the user's own locations above, this list comes from LocationInfoList.GetList
            // and is given no user to filter by.
            LoadProperty(info, ReservationSearchUowInfo.LocationInfoListProperty, LocationInfoList.GetList());
            // Statuses are sorted by ID, not by name, so the table's IDs decide their order.
            LoadProperty(info, ReservationSearchUowInfo.ReservationStatusListProperty, FetchNameValueList<ReservationStatusNVList>(
                "SELECT ReservationStatusID, ReservationStatus FROM ReservationStatus ORDER BY ReservationStatusID"));
            // Every driver is listed, whether or not it is a user. The name is first name, a
            // space, then last name, and drivers are sorted by last name, then first name.
            LoadProperty(info, ReservationSearchUowInfo.ReservationDriverNVListProperty, FetchNameValueList<ReservationDriverNVList>(
                "SELECT d.DriverID, p.FirstName || ' ' || p.LastName FROM Driver d JOIN Person p ON p.PersonID = d.PersonID ORDER BY p.LastName, p.FirstName"));
            LoadProperty(info, ReservationSearchUowInfo.UserDepartmentNVListProperty, FetchNameValueList<UserDepartmentNVList>(ReservationLookupInfoDal.UserDepartments, new { criteria.UserID }));
            LoadProperty(info, ReservationSearchUowInfo.UserNVListProperty, FetchNameValueList<UserNVList>(ReservationLookupInfoDal.Users));
            return info;
        }
    }
}
