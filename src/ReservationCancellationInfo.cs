/*
 * Holds one reservation cancellation record as a read-only CSLA object. The data-access factory
 * named in its attribute fetches it, and its values are read only through getters backed by
 * registered PropertyInfo fields. Outside code cannot construct it directly.
 */
using System;
using Csla;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// The assembly-qualified factory name is checked only at run time, so it must match the
    /// data-access type and assembly exactly.
    /// </summary>
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationCancellationInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationCancellationInfo : ReadOnlyBase<ReservationCancellationInfo>
    {
        #region Public Variables
        public static readonly PropertyInfo<Int32> ReservationCancellationIDProperty = RegisterProperty<Int32>(p => p.ReservationCancellationID);
        public Int32 ReservationCancellationID
        {
            get
            {
                return GetProperty<Int32>(ReservationCancellationIDProperty);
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

        public static readonly PropertyInfo<Int32> ReasonIDProperty = RegisterProperty<Int32>(p => p.ReasonID);
        public Int32 ReasonID
        {
            get
            {
                return GetProperty<Int32>(ReasonIDProperty);
            }
        }

        /// <summary>
        /// ApplyCancellationCharge and CancellationCharge are loaded independently; a true flag
        /// does not set an amount in this class, and the amount reads as 0 if unloaded.
        /// </summary>
        public static readonly PropertyInfo<bool> ApplyCancellationChargeProperty = RegisterProperty<bool>(p => p.ApplyCancellationCharge);
        public bool ApplyCancellationCharge
        {
            get
            {
                return GetProperty<bool>(ApplyCancellationChargeProperty);
            }
        }

        public static readonly PropertyInfo<decimal> CancellationChargeProperty = RegisterProperty<decimal>(p => p.CancellationCharge);
        public decimal CancellationCharge
        {
            get
            {
                return GetProperty<decimal>(CancellationChargeProperty);
            }
        }

        public static readonly PropertyInfo<Int32> CancelledByUserIDProperty = RegisterProperty<Int32>(p => p.CancelledByUserID);
        public Int32 CancelledByUserID
        {
            get
            {
                return GetProperty<Int32>(CancelledByUserIDProperty);
            }
        }


        /// <summary>
        /// This is a non-nullable DateTime, so an unloaded value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CancellationDateTimeProperty = RegisterProperty<DateTime>(p => p.CancellationDateTime);
        public DateTime CancellationDateTime
        {
            get
            {
                return GetProperty<DateTime>(CancellationDateTimeProperty);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// The private parameterless constructor blocks new from outside while still letting CSLA
        /// create and deserialize instances.
        /// </summary>
        private ReservationCancellationInfo()
        { /* Require use of factory methods */}
        #endregion
    }
}
