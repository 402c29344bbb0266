/*
 * Carries one asset reservation as read-only data. It holds ids, numbers and names for the
 * reservation, asset, location, rental class and status, along with the pickup, return and
 * dispatch times and two flags. The factory named in ObjectFactory loads the values, because the
 * class has only getters and a private constructor. Four Can properties add permission answers
 * next to the data by calling Security.HasAccessPermission on each read, so they hold no stored
 * value.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetReservationInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetReservationInfo : ReadOnlyBase<AssetReservationInfo>
    {
        /// <summary>
        /// Each Can property passes a fixed permission key to Security.HasAccessPermission on every
        /// get, so the answer is whatever that call returns at the moment of the read, and nothing
        /// is cached on the object.
        /// </summary>
        public bool CanAssetDetailsView
        {
            get { return Security.HasAccessPermission("SetupAssetsDetailsView"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("AdminReservationModify"); }
        }

        public bool CanCancelReservation
        {
            get { return Security.HasAccessPermission("AdminReservationCancel"); }
        }

        public bool CanViewObject
        {
            get { return Security.HasAccessPermission("AdminReservationView"); }
        }

        public static readonly PropertyInfo<Int32> ReservationIDProperty =
        RegisterProperty<Int32>(p => p.ReservationID);
        public Int32 ReservationID
        {
            get { return GetProperty(ReservationIDProperty); }
        }

        /// <summary>
        /// This value is typed long while ReservationID is Int32, so code that copies it into an
        /// int needs an explicit cast, and that cast can overflow.
        /// </summary>
        public static readonly PropertyInfo<long> ReservationNumberProperty =
        RegisterProperty<long>(p => p.ReservationNumber);
        public long ReservationNumber
        {
            get { return GetProperty(ReservationNumberProperty); }
        }

        public static readonly PropertyInfo<Int32> AssetIDProperty =
        RegisterProperty<Int32>(p => p.AssetID);
        public Int32 AssetID
        {
            get { return GetProperty(AssetIDProperty); }
        }

        public static readonly PropertyInfo<String> AssetNumberProperty =
        RegisterProperty<String>(p => p.AssetNumber);
        public String AssetNumber
        {
            get { return GetProperty(AssetNumberProperty); }
        }

        public static readonly PropertyInfo<Int32> LocationIDProperty =
        RegisterProperty<Int32>(p => p.LocationID);
        public Int32 LocationID
        {
            get { return GetProperty(LocationIDProperty); }
        }

        /// <summary>
        /// Only the pickup LocationID has a name property (LocationName), so the return location is
        /// exposed here as an id alone.
        /// </summary>
        public static readonly PropertyInfo<Int32> ReturnLocationIDProperty =
        RegisterProperty<Int32>(p => p.ReturnLocationID);
        public Int32 ReturnLocationID
        {
            get { return GetProperty(ReturnLocationIDProperty); }
        }

        public static readonly PropertyInfo<String> LocationNameProperty =
        RegisterProperty<String>(p => p.LocationName);
        public String LocationName
        {
            get { return GetProperty(LocationNameProperty); }
        }

        public static readonly PropertyInfo<Int32> RentalClassIDProperty =
        RegisterProperty<Int32>(p => p.RentalClassID);
        public Int32 RentalClassID
        {
            get { return GetProperty(RentalClassIDProperty); }
        }

        public static readonly PropertyInfo<String> RentalClassNameProperty =
        RegisterProperty<String>(p => p.RentalClassName);
        public String RentalClassName
        {
            get { return GetProperty(RentalClassNameProperty); }
        }

        public static readonly PropertyInfo<Int32> ReservationStatusIDProperty =
        RegisterProperty<Int32>(p => p.ReservationStatusID);
        public Int32 ReservationStatusID
        {
            get { return GetProperty(ReservationStatusIDProperty); }
        }

        public static readonly PropertyInfo<String> ReservationStatusProperty =
        RegisterProperty<String>(p => p.ReservationStatus);
        public String ReservationStatus
        {
            get { return GetProperty(ReservationStatusProperty); }
        }

        /// <summary>
        /// The DateTime properties are not nullable, so a time the factory never loads reads as
        /// default(DateTime), which is DateTime.MinValue rather than null, and callers cannot tell
        /// an unset time from that value.
        /// </summary>
        public static readonly PropertyInfo<DateTime> PickUpDateTimeProperty =
        RegisterProperty<DateTime>(p => p.PickUpDateTime);
        public DateTime PickUpDateTime
        {
            get { return GetProperty(PickUpDateTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime> ReturnDateTimeProperty = RegisterProperty<DateTime>(p => p.ReturnDateTime);
        public DateTime ReturnDateTime
        {
            get { return GetProperty(ReturnDateTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime> DispatchedDateTimeProperty = RegisterProperty<DateTime>(p => p.DispatchedDateTime);
        public DateTime DispatchedDateTime
        {
            get { return GetProperty(DispatchedDateTimeProperty); }
        }

        /// <summary>
        /// IsValidRecord and IsVisibleReassignButton are not computed in this class: it only
        /// exposes the values the factory loaded.
        /// </summary>
        public static readonly PropertyInfo<Boolean> IsValidRecordProperty = RegisterProperty<Boolean>(p => p.IsValidRecord);
        public Boolean IsValidRecord
        {
            get { return GetProperty(IsValidRecordProperty); }
        }

        public static readonly PropertyInfo<Boolean> IsVisibleReassignButtonProperty = RegisterProperty<Boolean>(p => p.IsVisibleReassignButton);
        public Boolean IsVisibleReassignButton
        {
            get { return GetProperty(IsVisibleReassignButtonProperty); }
        }

        /// <summary>
        /// Because this constructor is private and the type has no static factory method, instances
        /// come only from the object factory.
        /// </summary>
        private AssetReservationInfo()
        {
            /* require use of factory method */
        }
    }
}
