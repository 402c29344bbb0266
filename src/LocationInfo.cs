/*
 * Holds one location's details as a read-only CSLA business object: identity, address, time zone,
 * contact numbers, per-day start and end times with day flags, audit stamps and key-box names.
 * Values arrive only through the data portal, and its Fetch call for this type is handled by the
 * object factory named in the attribute, which fills the registered properties. Callers read the
 * values through getters and use the Can...Object properties to ask whether the current user holds
 * the matching setup permission. BaseUtcOffset is the one property with a public setter, so it can
 * be changed after fetch.
 */
using FASTER.MotorPool.ObjectCache;
using System;
using BO = Csla;
using Csla;


namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// CSLA's data portal serializes objects to move them between client and server, so this
    /// attribute is required for fetches that cross tiers.
    /// </summary>
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.LocationInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LocationInfo : Csla.ReadOnlyBase<LocationInfo>
    {
        /// <summary>
        /// Each property is registered once per type. CSLA takes the property name from the lambda
        /// and keeps the value in the object's field manager, where the factory loads it and the
        /// getter reads it.
        /// </summary>
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        public int LocationID
        {
            // GetProperty runs CSLA's read authorization for the property before returning the
            // stored value, unlike ReadProperty, which skips that check.
            get { return GetProperty(LocationIDProperty); }
        }

        public static readonly PropertyInfo<string> LocationCodeProperty = RegisterProperty<string>(p => p.LocationCode);
        public string LocationCode
        {
            get { return GetProperty(LocationCodeProperty); }
        }

        public static readonly PropertyInfo<string> LocationNameProperty = RegisterProperty<string>(p => p.LocationName);
        public string LocationName
        {
            get { return GetProperty(LocationNameProperty); }
        }

        public static readonly PropertyInfo<string> AddressProperty = RegisterProperty<string>(p => p.Address);
        public string Address
        {
            get { return GetProperty(AddressProperty); }
        }

        public static readonly PropertyInfo<int> CountryIDProperty = RegisterProperty<int>(p => p.CountryID);
        public int CountryID
        {
            get { return GetProperty(CountryIDProperty); }
        }

        public static readonly PropertyInfo<int> StateIDProperty = RegisterProperty<int>(p => p.StateID);
        public int StateID
        {
            get { return GetProperty(StateIDProperty); }
        }

        public static readonly PropertyInfo<string> CityProperty = RegisterProperty<string>(p => p.City);
        public string City
        {
            get { return GetProperty(CityProperty); }
        }

        public static readonly PropertyInfo<string> StateProperty = RegisterProperty<string>(p => p.State);
        public string State
        {
            get { return GetProperty(StateProperty); }
        }

        public static readonly PropertyInfo<string> CountryNameProperty = RegisterProperty<string>(p => p.CountryName);
        public string CountryName
        {
            get { return GetProperty(CountryNameProperty); }
        }

        public static readonly PropertyInfo<string> TimeZoneProperty = RegisterProperty<string>(p => p.TimeZone);
        public string TimeZone
        {
            get { return GetProperty(TimeZoneProperty); }
        }

        public static readonly PropertyInfo<string> KeyNameProperty = RegisterProperty<string>(p => p.KeyName);
        public string KeyName
        {
            get { return GetProperty(KeyNameProperty); }
        }

        public static readonly PropertyInfo<int> TimeZoneIDProperty = RegisterProperty<int>(p => p.TimeZoneID);
        public int TimeZoneID
        {
            get { return GetProperty(TimeZoneIDProperty); }
        }

        public static readonly PropertyInfo<string> ZipCodeProperty = RegisterProperty<string>(p => p.ZipCode);
        public string ZipCode
        {
            get { return GetProperty(ZipCodeProperty); }
        }

        public static readonly PropertyInfo<string> Phone1Property = RegisterProperty<string>(p => p.Phone1);
        public string Phone1
        {
            get { return GetProperty(Phone1Property); }
        }

        public static readonly PropertyInfo<string> Phone2Property = RegisterProperty<string>(p => p.Phone2);
        public string Phone2
        {
            get { return GetProperty(Phone2Property); }
        }

        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }
        public static readonly PropertyInfo<string> FaxProperty = RegisterProperty<string>(p => p.Fax);
        public string Fax
        {
            get { return GetProperty(FaxProperty); }
        }

        public static readonly PropertyInfo<int> LocationTypeProperty = RegisterProperty<int>(p => p.LocationType);
        public int LocationType
        {
            get { return GetProperty(LocationTypeProperty); }
        }

        /// <summary>
        /// The field name carries an extra "Type", but the registered name comes from the lambda,
        /// so CSLA knows this property as IsApprovedForReservation.
        /// </summary>
        public static readonly PropertyInfo<bool> IsApprovedForReservationTypeProperty = RegisterProperty<bool>(p => p.IsApprovedForReservation);
        public bool IsApprovedForReservation
        {
            get { return GetProperty(IsApprovedForReservationTypeProperty); }
        }

        #region Operating Hours
        /// <summary>
        /// Nullable, so a day can have no start or end time at all; callers must handle null before
        /// using the time.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> MonStartTimeProperty = RegisterProperty<DateTime?>(p => p.MonStartTime);
        public DateTime? MonStartTime
        {
            get { return GetProperty(MonStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> MonEndTimeProperty = RegisterProperty<DateTime?>(p => p.MonEndTime);
        public DateTime? MonEndTime
        {
            get { return GetProperty(MonEndTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> TueStartTimeProperty = RegisterProperty<DateTime?>(p => p.TueStartTime);
        public DateTime? TueStartTime
        {
            get { return GetProperty(TueStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> TueEndTimeProperty = RegisterProperty<DateTime?>(p => p.TueEndTime);
        public DateTime? TueEndTime
        {
            get { return GetProperty(TueEndTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> WednStartTimeProperty = RegisterProperty<DateTime?>(p => p.WednStartTime);
        public DateTime? WednStartTime
        {
            get { return GetProperty(WednStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> WednEndTimeProperty = RegisterProperty<DateTime?>(p => p.WednEndTime);
        public DateTime? WednEndTime
        {
            get { return GetProperty(WednEndTimeProperty); }
        }

        /// <summary>
        /// The field names say Thus, while the registered names taken from the lambdas are
        /// ThurStartTime and ThurEndTime; code that refers to the fields must use these spellings.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> ThusStartTimeProperty = RegisterProperty<DateTime?>(p => p.ThurStartTime);
        public DateTime? ThurStartTime
        {
            get { return GetProperty(ThusStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> ThusEndTimeProperty = RegisterProperty<DateTime?>(p => p.ThurEndTime);
        public DateTime? ThurEndTime
        {
            get { return GetProperty(ThusEndTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> FriStartTimeProperty = RegisterProperty<DateTime?>(p => p.FriStartTime);
        public DateTime? FriStartTime
        {
            get { return GetProperty(FriStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> FriEndTimeProperty = RegisterProperty<DateTime?>(p => p.FriEndTime);
        public DateTime? FriEndTime
        {
            get { return GetProperty(FriEndTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> SatStartTimeProperty = RegisterProperty<DateTime?>(p => p.SatStartTime);
        public DateTime? SatStartTime
        {
            get { return GetProperty(SatStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> SatEndTimeProperty = RegisterProperty<DateTime?>(p => p.SatEndTime);
        public DateTime? SatEndTime
        {
            get { return GetProperty(SatEndTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> SunStartTimeProperty = RegisterProperty<DateTime?>(p => p.SunStartTime);
        public DateTime? SunStartTime
        {
            get { return GetProperty(SunStartTimeProperty); }
        }

        public static readonly PropertyInfo<DateTime?> SunEndTimeProperty = RegisterProperty<DateTime?>(p => p.SunEndTime);
        public DateTime? SunEndTime
        {
            get { return GetProperty(SunEndTimeProperty); }
        }
        #endregion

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

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        /// <summary>
        /// The seven day flags, Monday to Sunday, are stored apart from the matching start and end
        /// times, and nothing in this class keeps the two in agreement.
        /// </summary>
        public static readonly PropertyInfo<bool> IsMondayCheckedProperty = RegisterProperty<bool>(p => p.IsMondayChecked);
        public bool IsMondayChecked
        {
            get { return GetProperty(IsMondayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsTuesdayCheckedProperty = RegisterProperty<bool>(p => p.IsTuesdayChecked);
        public bool IsTuesdayChecked
        {
            get { return GetProperty(IsTuesdayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsWednesdayCheckedProperty = RegisterProperty<bool>(p => p.IsWednesdayChecked);
        public bool IsWednesdayChecked
        {
            get { return GetProperty(IsWednesdayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsThursdayCheckedProperty = RegisterProperty<bool>(p => p.IsThursdayChecked);
        public bool IsThursdayChecked
        {
            get { return GetProperty(IsThursdayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsFridayCheckedProperty = RegisterProperty<bool>(p => p.IsFridayChecked);
        public bool IsFridayChecked
        {
            get { return GetProperty(IsFridayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsSaturdayCheckedProperty = RegisterProperty<bool>(p => p.IsSaturdayChecked);
        public bool IsSaturdayChecked
        {
            get { return GetProperty(IsSaturdayCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> IsSundayCheckedProperty = RegisterProperty<bool>(p => p.IsSundayChecked);
        public bool IsSundayChecked
        {
            get { return GetProperty(IsSundayCheckedProperty); }
        }

        /// <summary>
        /// Nullable decimal, so the offset can be absent as well as hold a fractional value.
        /// </summary>
        public static readonly PropertyInfo<decimal?> BaseUtcOffsetProperty = RegisterProperty<decimal?>(p => p.BaseUtcOffset);
        public decimal? BaseUtcOffset
        {
            // Unlike every other getter here, this one uses ReadProperty, which returns the stored
            // value without the per-property read authorization check.
            get { return ReadProperty(BaseUtcOffsetProperty); }
            // LoadProperty writes the value directly, without authorization checks or business
            // rules. This is how a read-only object can expose a setter, and it means any caller
            // holding the object can change the offset after fetch.
            set { LoadProperty(BaseUtcOffsetProperty, value); }
        }

        public static readonly PropertyInfo<string> KeyBoxSystemNameProperty = RegisterProperty<string>(p => p.KeyBoxSystemName);
        public string KeyBoxSystemName
        {
            get { return GetProperty(KeyBoxSystemNameProperty); }

        }
        public static readonly PropertyInfo<string> CurrentKeyBoxSystemNameProperty = RegisterProperty<string>(p => p.CurrentKeyBoxSystemName);
        public string CurrentKeyBoxSystemName
        {
            get { return GetProperty(CurrentKeyBoxSystemNameProperty); }

        }
        #region Object Validation rules

        /// <summary>
        /// Evaluated on each read by passing the location setup key to
        /// Security.HasAccessPermission, with no caching here. LocationInfoList asks with the same
        /// three keys, so renaming one key means changing it in both classes.
        /// </summary>
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLocationAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLocationEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLocationDelete"); }
        }
        #endregion



        #region Factory Methods

        /// <summary>
        /// Private, so callers cannot construct an empty instance; the data portal and its object
        /// factory create instances through reflection instead.
        /// </summary>
        private LocationInfo()
        {/* require use of factory methods */ }

        /// <summary>
        /// Passes locationID as the fetch criteria, which the data portal hands to the factory's
        /// matching Fetch overload. The returned object is whatever that factory builds, so an
        /// unknown ID behaves as the factory decides.
        /// </summary>
        public static LocationInfo Get(int locationID)
        {
            return DataPortal.Fetch<LocationInfo>(locationID);
        }



        #endregion
    }
}
