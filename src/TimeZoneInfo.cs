/*
 * Read-only time zone record fetched by ID. Get passes the ID as the criterion to the data portal,
 * which hands it to the named data-access factory to fill the properties. The class name matches
 * System.TimeZoneInfo, so callers that import both namespaces must qualify whichever one they
 * mean.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TimeZoneInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TimeZoneInfo : ReadOnlyBase<TimeZoneInfo>
    {
        #region Properties

        public int TimeZoneId
        {
            get { return GetProperty(TimeZoneIDProperty); }
        }
        public static readonly PropertyInfo<int> TimeZoneIDProperty = RegisterProperty<int>(c => c.TimeZoneId);

        /// <summary>
        /// Held as a decimal; nothing here converts it to a TimeSpan.
        /// </summary>
        public decimal BaseUtcOffset
        {
            get { return GetProperty(BaseUtcOffsetProperty); }
        }
        public static readonly PropertyInfo<decimal> BaseUtcOffsetProperty = RegisterProperty<decimal>(c => c.BaseUtcOffset);

        public string DaylightName
        {
            get { return GetProperty(DaylightNameProperty); }
        }
        public static readonly PropertyInfo<string> DaylightNameProperty = RegisterProperty<string>(c => c.DaylightName);

        public string DisplayName
        {
            get { return GetProperty(DisplayNameProperty); }
        }
        public static readonly PropertyInfo<string> DisplayNameProperty = RegisterProperty<string>(c => c.DisplayName);

        public string KeyName
        {
            get { return GetProperty(KeyNameProperty); }
        }
        public static readonly PropertyInfo<string> KeyNameProperty = RegisterProperty<string>(c => c.KeyName);

        public string StandardName
        {
            get { return GetProperty(StandardNameProperty); }
        }
        public static readonly PropertyInfo<string> StandardNameProperty = RegisterProperty<string>(c => c.StandardName);

        public bool SupportsDaylightSaving
        {
            get { return GetProperty(SupportsDaylightSavingProperty); }
        }
        public static readonly PropertyInfo<bool> SupportsDaylightSavingProperty = RegisterProperty<bool>(c => c.SupportsDaylightSaving);

        #endregion //Properties

        private TimeZoneInfo() { } // Require use of factory function

        /// <summary>
        /// Passes timeZoneID as the fetch criterion. The factory needs a Fetch that accepts an int,
        /// or the data portal cannot find a method to call.
        /// </summary>
        public static TimeZoneInfo Get(int timeZoneID)
        {
            return DataPortal.Fetch<TimeZoneInfo>(timeZoneID);
        }

    }
}
