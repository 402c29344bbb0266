/*
 * Represents one read-only rental price history record for a location and rental class. It carries
 * the charge type flags, meter settings, display names and the list of detail history rows that
 * share its RentalPriceHistoryID. Values are getter-only managed properties filled by the data
 * access class named in ObjectFactory. The class has no code to fetch the detail rows on demand,
 * so they are present only if the loader set the list property.
 */
using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceHistoryInfoDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceHistoryInfo : ReadOnlyBase<RentalPriceHistoryInfo>
    {
        #region Properties

        /// <summary>
        /// Detail history rows carry this value in their own RentalPriceHistoryID field, which is
        /// what links them to this record.
        /// </summary>
        public static readonly PropertyInfo<int> RentalPriceHistoryIDProperty = RegisterProperty<int>(p => p.RentalPriceHistoryID);
        public int RentalPriceHistoryID
        {
            get
            {
                return GetProperty(RentalPriceHistoryIDProperty);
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
        /// The IDs and display names (LocationID with LocationName, RentalClassID with Class) are
        /// loaded separately and are not cross-checked here.
        /// </summary>
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public int LocationID
        {
            get
            {
                return GetProperty(LocationIDProperty);
            }
        }

        public static readonly PropertyInfo<int> RentalClassIDProperty = RegisterProperty<int>(p => p.RentalClassID);
        public int RentalClassID
        {
            get
            {
                return GetProperty(RentalClassIDProperty);
            }
        }

        /// <summary>
        /// These are two independent flags, and nothing here stops both or neither from being true,
        /// so test each one rather than treating one as the opposite of the other.
        /// </summary>
        public static readonly PropertyInfo<bool> IsMeterBasedChargeTypeProperty = RegisterProperty<bool>(p => p.IsMeterBasedChargeType);
        public bool IsMeterBasedChargeType
        {
            get
            {
                return GetProperty(IsMeterBasedChargeTypeProperty);
            }
        }

        public static readonly PropertyInfo<bool> IsDurationBasedChargeTypeProperty = RegisterProperty<bool>(p => p.IsDurationBasedChargeType);
        public bool IsDurationBasedChargeType
        {
            get
            {
                return GetProperty(IsDurationBasedChargeTypeProperty);
            }
        }

        /// <summary>
        /// The meter values are nullable and are not tied to IsMeterBasedChargeType in this class,
        /// so handle null even when that flag is true.
        /// </summary>
        public static readonly PropertyInfo<decimal?> PerMeterChargeProperty = RegisterProperty<decimal?>(p => p.PerMeterCharge);
        public decimal? PerMeterCharge
        {
            get
            {
                return GetProperty(PerMeterChargeProperty);
            }
        }

        public static readonly PropertyInfo<int?> MeterTypeIDProperty = RegisterProperty<int?>(p => p.MeterTypeID);
        public int? MeterTypeID
        {
            get
            {
                return GetProperty(MeterTypeIDProperty);
            }
        }

        public static readonly PropertyInfo<string> MeterTypeProperty = RegisterProperty<string>(p => p.MeterType);
        public string MeterType
        {
            get
            {
                return GetProperty(MeterTypeProperty);
            }
        }

        /// <summary>
        /// IsObsolete is only carried; this class does not filter or hide obsolete records.
        /// </summary>
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get
            {
                return GetProperty(IsObsoleteProperty);
            }
        }

        public static readonly PropertyInfo<string> LocationNameProperty = RegisterProperty<string>(p => p.LocationName);
        public string LocationName
        {
            get
            {
                return GetProperty(LocationNameProperty);
            }
        }

        public static readonly PropertyInfo<string> ClassProperty = RegisterProperty<string>(p => p.Class);
        public string Class
        {
            get
            {
                return GetProperty(ClassProperty);
            }
        }

        public static readonly PropertyInfo<string> ChargeTypeProperty = RegisterProperty<string>(p => p.ChargeType);
        public string ChargeType
        {
            get
            {
                return GetProperty(ChargeTypeProperty);
            }
        }

        /// <summary>
        /// The nested list is a managed reference property, so reading it returns null when the
        /// loader never set it.
        /// </summary>
        public static readonly PropertyInfo<RentalPriceDetailHistoryInfoList> RentalPriceDetailHistoryInfoListProperty = RegisterProperty<RentalPriceDetailHistoryInfoList>(p => p.RentalPriceDetailHistoryInfoList);
        public RentalPriceDetailHistoryInfoList RentalPriceDetailHistoryInfoList
        {
            get
            {
                return GetProperty(RentalPriceDetailHistoryInfoListProperty);
            }
        }

        #endregion

        /// <summary>
        /// The private constructor forces creation through the data portal.
        /// </summary>
        private RentalPriceHistoryInfo()
        { /* Require use of factory method */ }
    
    }
}
