/*
 * Read-only record linking one passenger to a reservation. It holds the reservation, user and
 * department IDs, display text for the department and passenger, audit fields and an IsEdit flag.
 * There are no setters and no fetch method, so the factory class named in ObjectFactory loads
 * every value through the registered PropertyInfo fields. ReservationPassengerDetailInfoList holds
 * these records.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// ReservationPassengerDetailInfo Object
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReservationPassengerDetailInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationPassengerDetailInfo : ReadOnlyBase<ReservationPassengerDetailInfo>
    {
        #region Properties

        /// <summary>
        /// Each static PropertyInfo here is registered from a lambda naming its property. Renaming
        /// a property without its lambda breaks the link that GetProperty reads through.
        /// </summary>
        public static readonly PropertyInfo<int> ReservationPassengerIDProperty = RegisterProperty<int>(p => p.ReservationPassengerID);
        public int ReservationPassengerID
        {
            get { return GetProperty(ReservationPassengerIDProperty); }
        }

        public static readonly PropertyInfo<int> ReservationIDProperty = RegisterProperty<int>(p => p.ReservationID);
        public int ReservationID
        {
            get { return GetProperty(ReservationIDProperty); }
        }

        public static readonly PropertyInfo<int> DepartmentIDProperty = RegisterProperty<int>(p => p.DepartmentID);
        public int DepartmentID
        {
            get { return GetProperty(DepartmentIDProperty); }
        }

        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return GetProperty(UserIDProperty); }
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

        /// <summary>
        /// Null when the row has never been modified.
        /// </summary>
        public static readonly PropertyInfo<Int32?> ModifiedUserIDProperty = RegisterProperty<Int32?>(p => p.ModifiedUserID);
        public Int32? ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        /// <summary>
        /// Unlike ModifiedUserID this is non-nullable, so an unmodified record still carries a date
        /// value. Check ModifiedUserID for null to tell whether the record was ever changed.
        /// </summary>
        public static readonly PropertyInfo<DateTime> ModifiedDatetimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDatetime);
        public DateTime ModifiedDatetime
        {
            get { return GetProperty(ModifiedDatetimeProperty); }
        }


        /// <summary>
        /// Department and PassengerName are text loaded alongside the IDs. They are not looked up
        /// from DepartmentID or UserID when read.
        /// </summary>
        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);
        public string Department
        {
            get { return GetProperty(DepartmentProperty); }
        }

        public static readonly PropertyInfo<string> PassengerNameProperty = RegisterProperty<string>(p => p.PassengerName);
        public string PassengerName
        {
            get { return GetProperty(PassengerNameProperty); }
        }

        /// <summary>
        /// Loaded like every other field; nothing in this class sets it or works it out from the
        /// user IDs.
        /// </summary>
        public static readonly PropertyInfo<bool> IsEditProperty = RegisterProperty<bool>(p => p.IsEdit);
        public bool IsEdit
        {
            get { return GetProperty(IsEditProperty); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so instances come only from the data portal.
        /// </summary>
        private ReservationPassengerDetailInfo()
        { }
        #endregion
    }
}
