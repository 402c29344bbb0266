/*
 * Exposes one read-only rental price detail row: rental type, charge, minimum meter and duration,
 * grace period, free meter, hours, charge method and audit stamps. It has the same fields as
 * RentalPriceDetailHistoryInfo except for the two history keys, and MinMeter is a plain int here.
 * Values are getter-only managed properties that the data access class named in ObjectFactory
 * fills during a data portal fetch. RentalPriceDetailInfoList uses this class as its item type.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceDetailInfoDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceDetailInfo : ReadOnlyBase<RentalPriceDetailInfo>
    {
        #region Properties

        /// <summary>
        /// The applicability flag and the nullable RentalCharge are independent values, so a charge
        /// may be present while the flag is false.
        /// </summary>
        public static readonly PropertyInfo<bool> IsChargeApplicableProperty = RegisterProperty<bool>(p => p.IsChargeApplicable);
        public bool IsChargeApplicable
        {
            get
            {
                return GetProperty(IsChargeApplicableProperty);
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
        /// The keys here are all ints, and there is no history ID, unlike the history row type.
        /// </summary>
        public static readonly PropertyInfo<int> RentalPriceDetailIDProperty = RegisterProperty<int>(p => p.RentalPriceDetailID);
        public int RentalPriceDetailID
        {
            get
            {
                return GetProperty(RentalPriceDetailIDProperty);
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
        /// A null charge means no charge value was loaded; treat it apart from zero.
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
        /// Because MinMeter is a non-nullable int, the value 0 cannot be told apart from a missing
        /// minimum, whereas the history type would show null.
        /// </summary>
        public static readonly PropertyInfo<int> MinMeterProperty = RegisterProperty<int>(p => p.MinMeter);
        public int MinMeter
        {
            get
            {
                return GetProperty(MinMeterProperty);
            }
        }

        /// <summary>
        /// Duration and grace amounts each pair with a unit string, so their numbers are only
        /// meaningful with those units.
        /// </summary>
        public static readonly PropertyInfo<string> MinDurationUnitProperty = RegisterProperty<string>(p => p.MinDurationUnit);
        public string MinDurationUnit
        {
            get
            {
                return GetProperty(MinDurationUnitProperty);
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

        public static readonly PropertyInfo<string> GracePeriodUnitProperty = RegisterProperty<string>(p => p.GracePeriodUnit);
        public string GracePeriodUnit
        {
            get
            {
                return GetProperty(GracePeriodUnitProperty);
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

        public static readonly PropertyInfo<int?> MinDurationProperty = RegisterProperty<int?>(p => p.MinDuration);
        public int? MinDuration
        {
            get
            {
                return GetProperty(MinDurationProperty);
            }
        }

        public static readonly PropertyInfo<string> RentalTypeProperty = RegisterProperty<string>(p => p.RentalType);
        public string RentalType
        {
            get
            {
                return GetProperty(RentalTypeProperty);
            }
        }

        /// <summary>
        /// RentalHour may be null, but OperationalHour always yields a decimal, which is zero if it
        /// was never loaded.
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
        /// The audit fields are non-nullable, so values that were never loaded read as 0 and
        /// default(DateTime).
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
        /// Instances come only from the data portal's object factory, which can call this private
        /// constructor.
        /// </summary>
        private RentalPriceDetailInfo()
        { /* Require use of factory method */ }
    
    }
}
