/*
 * Exposes one read-only row of per-location rental hour settings as a CSLA business object. Each
 * value is a registered managed property with only a getter, so callers cannot change it; values
 * are filled in by the data access class named in the ObjectFactory attribute when the data portal
 * fetches. RentalHourInfoList uses this class as its item type.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Serializable lets the data portal move the object between tiers. ObjectFactory names its
    /// loader by an assembly-qualified string, so renaming that class or assembly breaks fetching
    /// at run time rather than at compile time.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalHourInfoDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalHourInfo : ReadOnlyBase<RentalHourInfo>
    {
        #region Properties

        /// <summary>
        /// The lambda ties this static registration to the LocationID property. The getter reads
        /// through the field, and without a setter the value changes only when the loader sets it.
        /// </summary>
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public int LocationID
        {
            get
            {
                return GetProperty(LocationIDProperty);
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

        /// <summary>
        /// The hour settings for hourly through yearly periods are plain ints, so a value that was
        /// never loaded reads as zero, not null.
        /// </summary>
        public static readonly PropertyInfo<int> HourlyHourProperty = RegisterProperty<int>(p => p.HourlyHour);
        public int HourlyHour
        {
            get
            {
                return GetProperty(HourlyHourProperty);
            }
        }

        public static readonly PropertyInfo<int> DailyHourProperty = RegisterProperty<int>(p => p.DailyHour);
        public int DailyHour
        {
            get
            {
                return GetProperty(DailyHourProperty);
            }
        }

        public static readonly PropertyInfo<int> WeeklyHourProperty = RegisterProperty<int>(p => p.WeeklyHour);
        public int WeeklyHour
        {
            get
            {
                return GetProperty(WeeklyHourProperty);
            }
        }

        public static readonly PropertyInfo<int> MonthlyHourProperty = RegisterProperty<int>(p => p.MonthlyHour);
        public int MonthlyHour
        {
            get
            {
                return GetProperty(MonthlyHourProperty);
            }
        }

        public static readonly PropertyInfo<int> YearlyHourProperty = RegisterProperty<int>(p => p.YearlyHour);
        public int YearlyHour
        {
            get
            {
                return GetProperty(YearlyHourProperty);
            }
        }

        public static readonly PropertyInfo<bool> NoLocationProperty = RegisterProperty<bool>(p => p.NoLocation);
        public bool NoLocation
        {
            get
            {
                return GetProperty(NoLocationProperty);
            }
        }

        /// <summary>
        /// OperationalHour is a decimal, unlike the integer hour fields above, so it can hold
        /// fractional hours.
        /// </summary>
        public static readonly PropertyInfo<decimal> OperationalHourProperty = RegisterProperty<decimal>(p => p.OperationalHour);
        public decimal OperationalHour
        {
            get
            {
                return GetProperty(OperationalHourProperty);
            }
        }

        #endregion

        /// <summary>
        /// A private constructor stops use of new; the data portal and object factory create
        /// instances through reflection.
        /// </summary>
        private RentalHourInfo()
        { /* Require use of factory method */ }
    
    }
}
