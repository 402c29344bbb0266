/*
 * Describes one read-only charge line on a reservation. It holds its location-charge link,
 * location, amount, optional rate and unit, flags for applying to all reservations, for customer
 * add-on and for editing, descriptive text, and audit stamps. The factory named in the
 * ObjectFactory attribute loads every value, and GetProperty reads it back. No getter here
 * computes anything; each returns the value exactly as loaded.
 */
using FASTER.MotorPool.Common;
using Csla;
using System;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationOtherChargeDetailInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationOtherChargeDetailInfo : ReadOnlyBase<ReservationOtherChargeDetailInfo>
    {
        #region Business Methods

        /// <summary>
        /// ReservationOtherChargeID identifies this line and ReservationID ties it to its
        /// reservation. LocationOtherChargeID and, further down, OtherChargeID are further separate
        /// integer keys held side by side, so keep them apart when mapping data.
        /// </summary>
        public int ReservationOtherChargeID
        {
            get { return GetProperty<int>(ReservationOtherChargeIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationOtherChargeIDProperty = RegisterProperty<int>(p => p.ReservationOtherChargeID);

        public int ReservationID
        {
            get { return GetProperty<int>(ReservationIDProperty); }
        }
        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);

        public int LocationOtherChargeID
        {
            get { return GetProperty<int>(LocationOtherChargeIDProperty); }
        }
        public static readonly PropertyInfo<int> LocationOtherChargeIDProperty = RegisterProperty<int>(p => p.LocationOtherChargeID);

        public string Location
        {
            get { return GetProperty<string>(LocationProperty); }
        }
        public static readonly PropertyInfo<string> LocationProperty = RegisterProperty<string>(p => p.Location);

        /// <summary>
        /// Amount is a plain decimal and always has a value, while Rate below is nullable. Code
        /// that reads Rate must handle null, for example with Rate.GetValueOrDefault(), which
        /// yields 0.
        /// </summary>
        public decimal Amount
        {
            get { return GetProperty<decimal>(AmountProperty); }
        }
        public static readonly PropertyInfo<decimal> AmountProperty = RegisterProperty<decimal>(p => p.Amount);

        public decimal? Rate
        {
            get { return GetProperty<decimal?>(RateProperty); }
        }
        public static readonly PropertyInfo<decimal?> RateProperty = RegisterProperty<decimal?>(p => p.Rate);

        public string Unit
        {
            get { return GetProperty<string>(UnitProperty); }
        }
        public static readonly PropertyInfo<string> UnitProperty = RegisterProperty<string>(p => p.Unit);

        /// <summary>
        /// This flag, like CustomerAddOn and IsEdit below, is stored as loaded and not derived from
        /// any other property.
        /// </summary>
        public bool IsApplyToAllReservation
        {
            get { return GetProperty<bool>(IsApplyToAllReservationProperty); }
        }
        public static readonly PropertyInfo<bool> IsApplyToAllReservationProperty = RegisterProperty<bool>(p => p.IsApplyToAllReservation);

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

        /// <summary>
        /// OtherChargeDescription and OtherCharge are two separate text values for the charge,
        /// loaded independently of the ID fields.
        /// </summary>
        public string OtherChargeDescription
        {
            get { return GetProperty<string>(OtherChargeDescriptionProperty); }
        }
        public static readonly PropertyInfo<string> OtherChargeDescriptionProperty = RegisterProperty<string>(p => p.OtherChargeDescription);

        public string OtherCharge
        {
            get { return GetProperty<string>(OtherChargeProperty); }
        }
        public static readonly PropertyInfo<string> OtherChargeProperty = RegisterProperty<string>(p => p.OtherCharge);

        public bool CustomerAddOn
        {
            get { return GetProperty<bool>(CustomerAddOnProperty); }
        }
        public static readonly PropertyInfo<bool> CustomerAddOnProperty = RegisterProperty<bool>(p => p.CustomerAddOn);

        public int OtherChargeID
        {
            get { return GetProperty<int>(OtherChargeIDProperty); }
        }
        public static readonly PropertyInfo<int> OtherChargeIDProperty = RegisterProperty<int>(p => p.OtherChargeID);

        /// <summary>
        /// IsEdit is a loaded data value, not CSLA edit state; this object derives from
        /// ReadOnlyBase and has no editing of its own.
        /// </summary>
        public bool IsEdit
        {
            get { return GetProperty<bool>(IsEditProperty); }
        }
        public static readonly PropertyInfo<bool> IsEditProperty = RegisterProperty<bool>(p => p.IsEdit);

        #endregion

        #region Constructor
        /// <summary>
        /// Private, so outside code cannot create a charge line with new.
        /// </summary>
        private ReservationOtherChargeDetailInfo() { }
        #endregion
    }
}
