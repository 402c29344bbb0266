/*
 * Read-only record of one tax or charge on a reservation. It holds its IDs, a required amount, an
 * optional rate with its unit, a flag for applying to all reservations, audit fields, and
 * TaxCharge and TaxChargeDescription text. No property has a setter, so the factory class named in
 * ObjectFactory loads every value through the registered PropertyInfo fields.
 * ReservationTaxChargeDetailInfoList holds these records.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ReservationTaxChargeDetailInfo Object
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationTaxChargeDetailInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationTaxChargeDetailInfo : ReadOnlyBase<ReservationTaxChargeDetailInfo>
    {
        #region Properties

        /// <summary>
        /// Every PropertyInfo below is registered from a lambda, and that property name is the key
        /// GetProperty reads by. Rename a property and its lambda together.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationTaxChargeIDProperty = RegisterProperty<int>(p => p.ReservationTaxChargeID);
        public int ReservationTaxChargeID
        {
            get { return GetProperty(ReservationTaxChargeIDProperty); }
        }

        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);
        public int ReservationID
        {
            get { return GetProperty(ReservationIDProperty); }
        }

        /// <summary>
        /// This ID and TaxChargeID below are loaded separately; neither is derived from the other
        /// here.
        /// </summary>
        public static readonly PropertyInfo<int> LocationTaxChargeIDProperty = RegisterProperty<int>(p => p.LocationTaxChargeID);
        public int LocationTaxChargeID
        {
            get { return GetProperty(LocationTaxChargeIDProperty); }
        }        

        /// <summary>
        /// Non-nullable, so every record has an amount value, whereas Rate may be null.
        /// </summary>
        public static readonly PropertyInfo<decimal> AmountProperty = RegisterProperty<decimal>(p => p.Amount);
        public decimal Amount
        {
            get { return GetProperty(AmountProperty); }
        }

        /// <summary>
        /// Nullable so a record can carry no rate. Nothing here computes Amount from Rate and Unit,
        /// so the three values stand as loaded.
        /// </summary>
        public static readonly PropertyInfo<decimal?> RateProperty = RegisterProperty<decimal?>(p => p.Rate);
        public decimal? Rate
        {
            get { return GetProperty(RateProperty); }
        }

        public static readonly PropertyInfo<string> UnitProperty = RegisterProperty<string>(p => p.Unit);
        public string Unit
        {
            get { return GetProperty(UnitProperty); }
        }

        /// <summary>
        /// Loaded as stored; this class does not apply the flag to any other reservation itself.
        /// </summary>
        public static readonly PropertyInfo<bool> IsApplyToAllReservationProperty = RegisterProperty<bool>(p => p.IsApplyToAllReservation);
        public bool IsApplyToAllReservation
        {
            get { return GetProperty(IsApplyToAllReservationProperty); }
        }

        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }

        /// <summary>
        /// Non-nullable here, unlike ModifiedUserID in ReservationPassengerDetailInfo, so an
        /// unmodified record cannot show that through a null user ID.
        /// </summary>
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);
        public DateTime ModifiedDatetime
        {
            get { return GetProperty(ModifiedDatetimeProperty); }
        }

        public static readonly PropertyInfo<int> TaxChargeIDProperty = RegisterProperty<int>(p => p.TaxChargeID);
        public int TaxChargeID
        {
            get { return GetProperty(TaxChargeIDProperty); }
        }

        public static readonly PropertyInfo<string> TaxChargeProperty = RegisterProperty<string>(p => p.TaxCharge);
        public string TaxCharge
        {
            get { return GetProperty(TaxChargeProperty); }
        }

        public static readonly PropertyInfo<string> TaxChargeDescriptionProperty = RegisterProperty<string>(p => p.TaxChargeDescription);
        public string TaxChargeDescription
        {
            get { return GetProperty(TaxChargeDescriptionProperty); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so the data portal is the only creator.
        /// </summary>
        private ReservationTaxChargeDetailInfo()
        { }
        #endregion
    }
}
