using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Editable business object rather than read-only, and not cached, so each instance holds its
    /// own time zone.
    /// </summary>
    [Serializable]
    /// <summary>
    /// TimeZoneLoggerInfo.<br />
    /// This Class is for logging the timezone.
    /// </summary>
    [ObjectFactory("FASTER.MotorPool.DataAccess.TimeZoneLoggerInfoDal, FASTER.MotorPool.DataAccess")]
    public class TimeZoneLoggerInfo : BusinessBase<TimeZoneLoggerInfo>
    {
        public static readonly PropertyInfo<TimeZoneInfo> TimeZoneInfoProperty = RegisterProperty<TimeZoneInfo>(p => p.TimeZoneInfo);
        /// <summary>
        /// Gets or sets the time zone
        /// </summary>
        /// <value>The time zone.</value>
        public TimeZoneInfo TimeZoneInfo
        {
            get { return GetProperty(TimeZoneInfoProperty); }
            // SetProperty runs the framework's change tracking and rules, which a direct field
            // write would skip.
            set { SetProperty(TimeZoneInfoProperty, value); }
        }

        /// <summary>
        /// Public constructor, unlike the read-only types, so callers can create it directly.
        /// </summary>
        public TimeZoneLoggerInfo()
        {
        }
    }
}
