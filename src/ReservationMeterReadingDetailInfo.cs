/*
 * Holds the dispatch and return readings of one meter on a reservation as a read-only CSLA object,
 * along with the FasterWeb-prefixed values and meter settings such as MaxLimit, Digit and Offset.
 * The object is fetched through the data-access factory named in its attribute. Every value is a
 * registered PropertyInfo read back through GetProperty, and none has a setter. Some readings are
 * Int32? and others plain Int32, so a missing value shows up as null for the former and as 0 for
 * the latter.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// The factory string names ReservationMeterReadingDetailDal and is matched at run time, so it
    /// must equal the data-access type's full name exactly; a rename there breaks fetching, not
    /// compilation.
    /// </summary>
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationMeterReadingDetailDal, FASTER.MotorPool.DataAccess")]
    public class ReservationMeterReadingDetailInfo : ReadOnlyBase<ReservationMeterReadingDetailInfo>
    {
        #region Public Variables
        /// <summary>
        /// Action is a free string, and this class does not limit which values it may hold.
        /// </summary>
        public static readonly PropertyInfo<String> ActionProperty = RegisterProperty<String>(p => p.Action);
        public String Action
        {
            get
            {
                return GetProperty<String>(ActionProperty);
            }
        }

        /// <summary>
        /// MeterID, ReservationID, AssetID and MeterTypeID are plain Int32 keys, and each reads as
        /// 0 if the fetch leaves it unloaded.
        /// </summary>
        public static readonly PropertyInfo<Int32> MeterIDProperty = RegisterProperty<Int32>(p => p.MeterID);
        public Int32 MeterID
        {
            get
            {
                return GetProperty<Int32>(MeterIDProperty);
            }
        }

        public static readonly PropertyInfo<Int32> ReservationIDProperty = RegisterProperty<Int32>(p => p.ReservationID);
        public Int32 ReservationID
        {
            get
            {
                return GetProperty<Int32>(ReservationIDProperty);
            }
        }

        public static readonly PropertyInfo<Int32> AssetIDProperty = RegisterProperty<Int32>(p => p.AssetID);
        public Int32 AssetID
        {
            get
            {
                return GetProperty<Int32>(AssetIDProperty);
            }
        }

        public static readonly PropertyInfo<Int32> MeterTypeIDProperty = RegisterProperty<Int32>(p => p.MeterTypeID);
        public Int32 MeterTypeID
        {
            get
            {
                return GetProperty<Int32>(MeterTypeIDProperty);
            }
        }


        /// <summary>
        /// Int32? lets a missing reading be told apart from a reading of 0, so callers must check
        /// HasValue before using Value.
        /// </summary>
        public static readonly PropertyInfo<Int32?> DispatchFasterWebMeterReadingProperty = RegisterProperty<Int32?>(p => p.DispatchFasterWebMeterReading);
        public Int32? DispatchFasterWebMeterReading
        {
            get
            {
                return GetProperty<Int32?>(DispatchFasterWebMeterReadingProperty);
            }
        }

        public static readonly PropertyInfo<Int32?> ReturnFasterWebMeterReadingProperty = RegisterProperty<Int32?>(p => p.ReturnFasterWebMeterReading);
        public Int32? ReturnFasterWebMeterReading
        {
            get
            {
                return GetProperty<Int32?>(ReturnFasterWebMeterReadingProperty);
            }
        }

        /// <summary>
        /// ReturnMeterReading can be null on its own, while DispatchMeterReading below cannot.
        /// </summary>
        public static readonly PropertyInfo<Int32?> ReturnMeterReadingProperty = RegisterProperty<Int32?>(p => p.ReturnMeterReading);
        public Int32? ReturnMeterReading
        {
            get
            {
                return GetProperty<Int32?>(ReturnMeterReadingProperty);
            }
        }


        /// <summary>
        /// DispatchMeterReading is a plain Int32, so an absent dispatch reading reads as 0, and
        /// code comparing the return reading against it sees 0 as a real value.
        /// </summary>
        public static readonly PropertyInfo<Int32> DispatchMeterReadingProperty = RegisterProperty<Int32>(p => p.DispatchMeterReading);
        public Int32 DispatchMeterReading
        {
            get
            {
                return GetProperty<Int32>(DispatchMeterReadingProperty);
            }
        }


        /// <summary>
        /// ErrorWarning, IsValidMeter and IsOverride are loaded separately, and this class derives
        /// none of them from the others.
        /// </summary>
        public static readonly PropertyInfo<String> ErrorWarningProperty = RegisterProperty<String>(p => p.ErrorWarning);
        public String ErrorWarning
        {
            get
            {
                return GetProperty<String>(ErrorWarningProperty);
            }
        }

        public static readonly PropertyInfo<Boolean> IsValidMeterProperty = RegisterProperty<Boolean>(p => p.IsValidMeter);
        public Boolean IsValidMeter
        {
            get
            {
                return GetProperty<Boolean>(IsValidMeterProperty);
            }
        }

        public static readonly PropertyInfo<Boolean> IsOverrideProperty = RegisterProperty<Boolean>(p => p.IsOverride);
        public Boolean IsOverride
        {
            get
            {
                return GetProperty<Boolean>(IsOverrideProperty);
            }
        }

        /// <summary>
        /// The Created and Modified values are returned as loaded because this class never stamps
        /// them; the DateTime ones read as DateTime.MinValue when absent.
        /// </summary>
        public static readonly PropertyInfo<Int32> CreatedUserIDProperty = RegisterProperty<Int32>(p => p.CreatedUserID);
        public Int32 CreatedUserID
        {
            get
            {
                return GetProperty<Int32>(CreatedUserIDProperty);
            }
        }

        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        public DateTime CreatedDateTime
        {
            get
            {
                return GetProperty<DateTime>(CreatedDateTimeProperty);
            }
        }

        public static readonly PropertyInfo<Int32> ModifiedUserIDProperty = RegisterProperty<Int32>(p => p.ModifiedUserID);
        public Int32 ModifiedUserID
        {
            get
            {
                return GetProperty<Int32>(ModifiedUserIDProperty);
            }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);
        public DateTime ModifiedDatetime
        {
            get
            {
                return GetProperty<DateTime>(ModifiedDatetimeProperty);
            }
        }

        public static readonly PropertyInfo<Boolean> IsDefaultMeterReadingProperty = RegisterProperty<Boolean>(p => p.IsDefaultMeterReading);
        public Boolean IsDefaultMeterReading
        {
            get
            {
                return GetProperty<Boolean>(IsDefaultMeterReadingProperty);
            }
        }

        /// <summary>
        /// As the name implies, MeterType as its Description
        /// USE FOR Display ONLY!
        /// </summary>
        public static readonly PropertyInfo<String> MeterTypeDescriptionProperty = RegisterProperty<String>(p => p.MeterTypeDescription);
        /// <summary>
        /// Returns the stored description unchanged; the getter does no lookup from MeterTypeID.
        /// </summary>
        public String MeterTypeDescription
        {
            get
            {
                return GetProperty<String>(MeterTypeDescriptionProperty);
            }
        }

        /// <summary>
        /// The FASTER Web ID of the Selected Meter
        /// </summary>
        public static readonly PropertyInfo<Int32> FasterWebMeterIDProperty = RegisterProperty<Int32>(p => p.FasterWebMeterID);
        /// <summary>
        /// FasterWebMeterID is stored apart from MeterID above, and the class does no mapping
        /// between the two.
        /// </summary>
        public Int32 FasterWebMeterID
        {
            get
            {
                return GetProperty<Int32>(FasterWebMeterIDProperty);
            }
        }

        /// <summary>
        /// The User ID From FASTER Web
        /// </summary>
        public static readonly PropertyInfo<Int32> FasterWebUserIDProperty = RegisterProperty<Int32>(p => p.FasterWebUserID);
        public Int32 FasterWebUserID
        {
            get
            {
                return GetProperty<Int32>(FasterWebUserIDProperty);
            }
        }

        /// <summary>
        /// The Meter Reading From FASTER Web
        /// </summary>
        public static readonly PropertyInfo<Int32> FasterWebMeterReadingProperty = RegisterProperty<Int32>(p => p.FasterWebMeterReading);
        /// <summary>
        /// Unlike DispatchFasterWebMeterReading and ReturnFasterWebMeterReading this is
        /// non-nullable, so an absent value reads as 0, not null.
        /// </summary>
        public Int32 FasterWebMeterReading
        {
            get
            {
                return GetProperty<Int32>(FasterWebMeterReadingProperty);
            }
        }

        /// <summary>
        /// MaxLimit, Digit, Offset and AcquireReading are stored integers, and this class applies
        /// none of them to the readings it exposes.
        /// </summary>
        public static readonly PropertyInfo<Int32> MaxLimitProperty = RegisterProperty<Int32>(p => p.MaxLimit);
        public Int32 MaxLimit
        {
            get
            {
                return GetProperty<Int32>(MaxLimitProperty);
            }
        }

        public static readonly PropertyInfo<Int32> DigitProperty = RegisterProperty<Int32>(p => p.Digit);
        public Int32 Digit
        {
            get
            {
                return GetProperty<Int32>(DigitProperty);
            }
        }

        public static readonly PropertyInfo<Int32> OffsetProperty = RegisterProperty<Int32>(p => p.Offset);
        public Int32 Offset
        {
            get
            {
                return GetProperty<Int32>(OffsetProperty);
            }
        }

        public static readonly PropertyInfo<Int32> AcquireReadingProperty = RegisterProperty<Int32>(p => p.AcquireReading);
        public Int32 AcquireReading
        {
            get
            {
                return GetProperty<Int32>(AcquireReadingProperty);
            }
        }
        /// <summary>
        /// MeterSourceID and DepartmentID are plain Int32 values that read as 0 when not loaded.
        /// </summary>
        public static readonly PropertyInfo<Int32> MeterSourceIDProperty = RegisterProperty<Int32>(p => p.MeterSourceID);
        public Int32 MeterSourceID
        {
            get
            {
                return GetProperty<Int32>(MeterSourceIDProperty);
            }
        }
        public static readonly PropertyInfo<Int32> DepartmentIDProperty = RegisterProperty<Int32>(p => p.DepartmentID);
        public Int32 DepartmentID
        {
            get
            {
                return GetProperty<Int32>(DepartmentIDProperty);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so that only CSLA's data portal and serializer create instances, through this
        /// parameterless constructor.
        /// </summary>
        private ReservationMeterReadingDetailInfo()
        { /* Require use of factory methods */}
        #endregion
    }
}
