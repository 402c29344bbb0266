/*
 * Holds one read-only record that links a driver to a reservation: the driver's number, name,
 * department and license details, plus who created and last changed the record and when. Every
 * value sits in a registered CSLA property and is read through GetProperty, and no setter exists,
 * so nothing here changes a value after loading. The factory type named in the ObjectFactory
 * attribute fills the fields when the data portal fetches the object.
 * ReservationDriverDetailInfoList holds these records as its items.
 */
using Csla;
using FASTER.MotorPool.Common;
using System;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Serializable lets a loaded instance be copied across the data portal boundary. The
    /// ObjectFactory string sends data-portal calls for this type to that factory type rather than
    /// to methods on this class.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationDriverInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationDriverDetailInfo : ReadOnlyBase<ReservationDriverDetailInfo>
    {
        #region Business Methods

        public string DriverNumber
        {
            get { return GetProperty<string>(DriverNumberProperty); }
        }
        /// <summary>
        /// Each static PropertyInfo is registered once per type, and its getter passes this same
        /// field to GetProperty. If a getter names the wrong field, it reads another property's
        /// stored value.
        /// </summary>
        public static readonly PropertyInfo<string> DriverNumberProperty = RegisterProperty<string>(p => p.DriverNumber);

        /// <summary>
        /// Nullable, so a driver number with no expiry date reads as null rather than as a default
        /// date.
        /// </summary>
        public DateTime? DriverNumberExpirationDate
        {
            get { return GetProperty<DateTime?>(DriverNumberExpirationDateProperty); }
        }
        public static readonly PropertyInfo<DateTime?> DriverNumberExpirationDateProperty = RegisterProperty<DateTime?>(p => p.DriverNumberExpirationDate);

        public string DriverName
        {
            get { return GetProperty<string>(DriverNameProperty); }
        }
        public static readonly PropertyInfo<string> DriverNameProperty = RegisterProperty<string>(p => p.DriverName);

        public string Department
        {
            get { return GetProperty<string>(DepartmentProperty); }
        }
        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);

        public string LicenseClass
        {
            get { return GetProperty<string>(LicenseClassProperty); }
        }
        public static readonly PropertyInfo<string> LicenseClassProperty = RegisterProperty<string>(p => p.LicenseClass);

        public string LicenseRestriction
        {
            get { return GetProperty<string>(LicenseRestrictionProperty); }
        }
        public static readonly PropertyInfo<string> LicenseRestrictionProperty = RegisterProperty<string>(p => p.LicenseRestriction);

        public string LicenseEndorsement
        {
            get { return GetProperty<string>(LicenseEndorsementProperty); }
        }
        public static readonly PropertyInfo<string> LicenseEndorsementProperty = RegisterProperty<string>(p => p.LicenseEndorsement);

        /// <summary>
        /// These three IDs tie the record to its reservation-driver link, its reservation and its
        /// driver. The audit fields that follow record who created and last changed the record, and
        /// when.
        /// </summary>
        public int ReservationDriverID
        {
            get { return GetProperty<int>(ReservationDriverIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationDriverIDProperty = RegisterProperty<int>(p => p.ReservationDriverID);

        public int ReservationID
        {
            get { return GetProperty<int>(ReservationIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);

        public int DriverID
        {
            get { return GetProperty<int>(DriverIDProperty); }
        }
        public static readonly PropertyInfo<int> DriverIDProperty = RegisterProperty<int>(p => p.DriverID);

        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);

        public DateTime CreatedDateTime
        {
            get { return GetProperty<DateTime>(CreatedDateTimeProperty); }
        }
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);

        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);

        public DateTime ModifiedDatetime
        {
            get { return GetProperty<DateTime>(ModifiedDatetimeProperty); }
        }
        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);

        #endregion

        #region Constructor
        /// <summary>
        /// Private, so code outside the class cannot create an instance with new; such code gets
        /// instances through the data portal instead.
        /// </summary>
        private ReservationDriverDetailInfo() { }
        #endregion
    }
}
