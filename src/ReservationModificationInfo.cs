/*
 * Holds one reservation modification record as a read-only CSLA object fetched through the
 * data-access factory named in its attribute. Each value pairs a static PropertyInfo registration
 * with a getter that reads CSLA's managed field storage. There are no setters, so the fetch is the
 * only place these values are filled.
 */
using System;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// The factory is named by an assembly-qualified string resolved when the object is fetched, so
    /// a mismatch shows up at run time rather than at compile time.
    /// </summary>
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationModificationInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationModificationInfo : ReadOnlyBase<ReservationModificationInfo>
    {
        #region Public Variables
        public static readonly PropertyInfo<Int32> ModificationIDProperty = RegisterProperty<Int32>(p => p.ModificationID);
        public Int32 ModificationID
        {
            get
            {
                return GetProperty<Int32>(ModificationIDProperty);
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

        /// <summary>
        /// ApplyModificationCharge and ModificationCharge are independent stored values; the getter
        /// does not zero the charge when the flag is false.
        /// </summary>
        public static readonly PropertyInfo<bool> ApplyModificationChargeProperty = RegisterProperty<bool>(p => p.ApplyModificationCharge);
        public bool ApplyModificationCharge
        {
            get
            {
                return GetProperty<bool>(ApplyModificationChargeProperty);
            }
        }

        /// <summary>
        /// ModificationDateTime is separate from CreatedDateTime and ModifiedDatetime below; all
        /// three are non-nullable and read as DateTime.MinValue if unloaded.
        /// </summary>
        public static readonly PropertyInfo<DateTime> ModificationDateTimeProperty = RegisterProperty<DateTime>(p => p.ModificationDateTime);
        public DateTime ModificationDateTime
        {
            get
            {
                return GetProperty<DateTime>(ModificationDateTimeProperty);
            }
        }

        /// <summary>
        /// Decimal and decimal both name System.Decimal, so this registration's type matches its
        /// getter.
        /// </summary>
        public static readonly PropertyInfo<Decimal> ModificationChargeProperty = RegisterProperty<Decimal>(p => p.ModificationCharge);
        public Decimal ModificationCharge
        {
            get
            {
                return GetProperty<Decimal>(ModificationChargeProperty);
            }
        }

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
        #endregion

        #region Constructor
        /// <summary>
        /// The private parameterless constructor stops outside code from using new while leaving
        /// CSLA able to create and deserialize instances.
        /// </summary>
        private ReservationModificationInfo()
        { /* Require use of factory methods */}
        #endregion
    }
}
