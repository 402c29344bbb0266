/*
 * Holds one reservation-to-account row as a read-only CSLA object, fetched through the data-access
 * factory named in its attribute and then only read. Each value is registered once as a static
 * PropertyInfo and read back through GetProperty, so each registration and its getter must use the
 * same type. Instances come from the data portal, since outside code cannot use new, and they are
 * serializable so they can cross the portal.
 */
using System;
using Csla;
using Csla.Serialization;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// The factory type is looked up from this string at run time, so renaming the data-access
    /// class or its assembly still compiles but fails when the object is fetched.
    /// </summary>
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.ReservationAccountDetailInfoDal, FASTER.MotorPool.DataAccess")]
    public class ReservationAccountDetailInfo : ReadOnlyBase<ReservationAccountDetailInfo>
    {
        #region Public Variables
        /// <summary>
        /// The lambda gives CSLA the property name, so the registration follows a rename of
        /// ReservationAccountID; the generic type here must match the one used in GetProperty.
        /// </summary>
        public static readonly PropertyInfo<Int32> ReservationAccountIDProperty = RegisterProperty<Int32>(p => p.ReservationAccountID);
        /// <summary>
        /// With no setter, this value reaches CSLA's managed field storage only during the fetch;
        /// an unloaded value reads back as the registered default, 0 here.
        /// </summary>
        public Int32 ReservationAccountID
        {
            get
            {
                return GetProperty<Int32>(ReservationAccountIDProperty);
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

        public static readonly PropertyInfo<Int32> DepartmentIDProperty = RegisterProperty<Int32>(p => p.DepartmentID);
        public Int32 DepartmentID
        {
            get
            {
                return GetProperty<Int32>(DepartmentIDProperty);
            }
        }

        public static readonly PropertyInfo<Int32> AccountIDProperty = RegisterProperty<Int32>(p => p.AccountID);
        public Int32 AccountID
        {
            get
            {
                return GetProperty<Int32>(AccountIDProperty);
            }
        }

        /// <summary>
        /// Stored and returned as a decimal exactly as loaded; this class does no rounding or range
        /// check.
        /// </summary>
        public static readonly PropertyInfo<decimal> SharePercentageProperty = RegisterProperty<decimal>(p => p.SharePercentage);
        public decimal SharePercentage
        {
            get
            {
                return GetProperty<decimal>(SharePercentageProperty);
            }
        }

        public static readonly PropertyInfo<decimal> TotalAmountProperty = RegisterProperty<decimal>(p => p.TotalAmount);
        public decimal TotalAmount
        {
            get
            {
                return GetProperty<decimal>(TotalAmountProperty);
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

        public static readonly PropertyInfo<string> AccountNumberProperty = RegisterProperty<string>(p => p.AccountNumber);
        public string AccountNumber
        {
            get
            {
                return GetProperty<string>(AccountNumberProperty);
            }
        }

        /// <summary>
        /// Department is a string stored separately from DepartmentID; each is loaded on its own,
        /// so the fetch must fill both.
        /// </summary>
        public static readonly PropertyInfo<string> DepartmentProperty = RegisterProperty<string>(p => p.Department);
        public string Department
        {
            get
            {
                return GetProperty<string>(DepartmentProperty);
            }
        }

        /// <summary>
        /// IsEdit is only read here; this class never sets it and returns whatever the fetch
        /// loaded.
        /// </summary>
        public static readonly PropertyInfo<bool> IsEditProperty = RegisterProperty<bool>(p => p.IsEdit);
        public bool IsEdit
        {
            get
            {
                return GetProperty<bool>(IsEditProperty);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Private so outside code cannot use new; CSLA's data portal and serializer create
        /// instances through this parameterless constructor.
        /// </summary>
        private ReservationAccountDetailInfo()
        { /* Require use of factory methods */}
        #endregion
    }
}
