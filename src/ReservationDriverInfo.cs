/*
 * Read-only record that links a driver to a reservation. It is keyed by its own
 * ReservationDriverID alongside ReservationID and DriverID, and carries created and modified audit
 * fields. With a private constructor and no factory method, instances are built only through the
 * data portal and the data access type named in ObjectFactory, called from outside this class.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside ReservationDriverInfoDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationDriverInfoDal,FASTER.MotorPool.DataAccess")]
    public class ReservationDriverInfo : ReadOnlyBase<ReservationDriverInfo>
    {
        private ReservationDriverInfo()
        {
        }

        #region Properties
        /// <summary>
        /// All seven properties have getters only, so their values can be set only by loading
        /// through these registered PropertyInfo fields.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationDriverIDProperty = RegisterProperty<int>(p => p.ReservationDriverID);
        public int ReservationDriverID
        {
            get { return GetProperty(ReservationDriverIDProperty); }
        }

        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);
        public int ReservationID
        {
            get { return GetProperty(ReservationIDProperty); }
        }

        public static readonly PropertyInfo<int> DriverIDProperty = RegisterProperty<int>(p => p.DriverID);
        public int DriverID
        {
            get { return GetProperty(DriverIDProperty); }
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

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        /// <summary>
        /// Spelled ModifiedDatetime, unlike ModifiedDateTime in other info types, so any code that
        /// binds by property name must use this exact spelling.
        /// </summary>
        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);
        public DateTime ModifiedDatetime
        {
            get { return GetProperty(ModifiedDatetimeProperty); }
        }
        #endregion
    }
}
