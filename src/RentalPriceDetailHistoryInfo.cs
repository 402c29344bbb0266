/*
 * Holds one read-only row of rental price detail values that carries its own long key and the
 * RentalPriceHistoryID of the history record it belongs to. The row covers rental type, charge,
 * minimum meter and duration, grace period, free meter, charge method and audit stamps. All values
 * are getter-only managed properties filled by the data access class named in the ObjectFactory
 * attribute. RentalPriceDetailHistoryInfoList holds these rows, and RentalPriceHistoryInfo exposes
 * that list.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;


namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceDetailHistoryInfoDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceDetailHistoryInfo : ReadOnlyBase<RentalPriceDetailHistoryInfo>
    {
        #region Properties

        /// <summary>
        /// RentalHour is nullable while OperationalHour is not, so code must handle a missing
        /// rental hour but will always get a number for operational hours.
        /// </summary>
        public static readonly PropertyInfo<int?> RentalHourProperty = RegisterProperty<int?>(p => p.RentalHour);
        public int? RentalHour
        {
            get
            {
                return GetProperty(RentalHourProperty);
            }
        }

        public static readonly PropertyInfo<decimal> OperationalHourProperty = RegisterProperty<decimal>(p => p.OperationalHour);
        public decimal OperationalHour
        {
            get
            {
                return GetProperty(OperationalHourProperty);
            }
        }

        /// <summary>
        /// IsChargeApplicable is kept apart from RentalCharge, and nothing here reconciles the two,
        /// so a row can carry a charge while flagged as not applicable.
        /// </summary>
        public static readonly PropertyInfo<bool> IsChargeApplicableProperty = RegisterProperty<bool>(p => p.IsChargeApplicable);
        public bool IsChargeApplicable
        {
            get
            {
                return GetProperty(IsChargeApplicableProperty);
            }
        }

        /// <summary>
        /// This key is a long while every other ID in the class is an int, so code that stores or
        /// compares it must not narrow it to int.
        /// </summary>
        public static readonly PropertyInfo<long> RentalPriceDetailHistoryIDProperty = RegisterProperty<long>(p => p.RentalPriceDetailHistoryID);
        public long RentalPriceDetailHistoryID
        {
            get
            {
                return GetProperty(RentalPriceDetailHistoryIDProperty);
            }
        }

        /// <summary>
        /// RentalPriceHistoryID, RentalPriceDetailID and RentalPriceID relate this row to a history
        /// record, a price detail and a price; the object only carries them and does not check that
        /// they match.
        /// </summary>
        public static readonly PropertyInfo<int> RentalPriceHistoryIDProperty = RegisterProperty<int>(p => p.RentalPriceHistoryID);
        public int RentalPriceHistoryID
        {
            get
            {
                return GetProperty(RentalPriceHistoryIDProperty);
            }
        }

        public static readonly PropertyInfo<int> RentalPriceDetailIDProperty = RegisterProperty<int>(p => p.RentalPriceDetailID);
        public int RentalPriceDetailID
        {
            get
            {
                return GetProperty(RentalPriceDetailIDProperty);
            }
        }

        public static readonly PropertyInfo<int> RentalPriceIDProperty = RegisterProperty<int>(p => p.RentalPriceID);
        public int RentalPriceID
        {
            get
            {
                return GetProperty(RentalPriceIDProperty);
            }
        }

        /// <summary>
        /// The RentalType text and RentalTypeID are separate loaded values, and nothing in this
        /// class keeps them in step.
        /// </summary>
        public static readonly PropertyInfo<string> RentalTypeProperty = RegisterProperty<string>(p => p.RentalType);
        public string RentalType
        {
            get
            {
                return GetProperty(RentalTypeProperty);
            }
        }

        public static readonly PropertyInfo<int> RentalTypeIDProperty = RegisterProperty<int>(p => p.RentalTypeID);
        public int RentalTypeID
        {
            get
            {
                return GetProperty(RentalTypeIDProperty);
            }
        }

        /// <summary>
        /// The charge is nullable, so a row can have no charge at all, and a null must be handled
        /// apart from a zero charge.
        /// </summary>
        public static readonly PropertyInfo<decimal?> RentalChargeProperty = RegisterProperty<decimal?>(p => p.RentalCharge);
        public decimal? RentalCharge
        {
            get
            {
                return GetProperty(RentalChargeProperty);
            }
        }

        /// <summary>
        /// MinMeter is nullable here but is a plain int on RentalPriceDetailInfo, so copying a
        /// value to that type needs a rule for null.
        /// </summary>
        public static readonly PropertyInfo<int?> MinMeterProperty = RegisterProperty<int?>(p => p.MinMeter);
        public int? MinMeter
        {
            get
            {
                return GetProperty(MinMeterProperty);
            }
        }

        /// <summary>
        /// Each amount is paired with a unit string rather than a fixed unit, so a MinDuration of 2
        /// can only be read together with MinDurationUnit. GracePeriod and GracePeriodUnit below
        /// work the same way.
        /// </summary>
        public static readonly PropertyInfo<int?> MinDurationProperty = RegisterProperty<int?>(p => p.MinDuration);
        public int? MinDuration
        {
            get
            {
                return GetProperty(MinDurationProperty);
            }
        }

        public static readonly PropertyInfo<string> MinDurationUnitProperty = RegisterProperty<string>(p => p.MinDurationUnit);
        public string MinDurationUnit
        {
            get
            {
                return GetProperty(MinDurationUnitProperty);
            }
        }

        public static readonly PropertyInfo<int?> GracePeriodProperty = RegisterProperty<int?>(p => p.GracePeriod);
        public int? GracePeriod
        {
            get
            {
                return GetProperty(GracePeriodProperty);
            }
        }

        public static readonly PropertyInfo<string> GracePeriodUnitProperty = RegisterProperty<string>(p => p.GracePeriodUnit);
        public string GracePeriodUnit
        {
            get
            {
                return GetProperty(GracePeriodUnitProperty);
            }
        }

        public static readonly PropertyInfo<int?> FreeMeterProperty = RegisterProperty<int?>(p => p.FreeMeter);
        public int? FreeMeter
        {
            get
            {
                return GetProperty(FreeMeterProperty);
            }
        }

        /// <summary>
        /// The audit user IDs and timestamps are non-nullable, so if they are never loaded they
        /// read as 0 and default(DateTime).
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get
            {
                return GetProperty(CreatedUserIDProperty);
            }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get
            {
                return GetProperty(CreatedDateTimeProperty);
            }
        }

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get
            {
                return GetProperty(ModifiedUserIDProperty);
            }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get
            {
                return GetProperty(ModifiedDateTimeProperty);
            }
        }

        /// <summary>
        /// ChargeMethod is a bare int with no enum in this class, so callers compare raw values.
        /// </summary>
        public static readonly PropertyInfo<int> ChargeMethodProperty = RegisterProperty<int>(p => p.ChargeMethod);
        public int ChargeMethod
        {
            get
            {
                return GetProperty(ChargeMethodProperty);
            }
        }

        #endregion

        /// <summary>
        /// The private constructor leaves creation to the data portal's object factory.
        /// </summary>
        private RentalPriceDetailHistoryInfo()
        { /* Require use of factory method */ }
    
    }
}
