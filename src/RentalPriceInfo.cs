using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Read-only price record loaded by the named data-access factory and cached per criteria.
    /// Properties have no setters, so values only change by fetching again.
    /// </summary>
    [Serializable]
    /// <summary>
    /// RentalPriceInfo (Read only object).
    /// </summary>
    /// <remarks>
    /// ObjectCache attribute is to specify the read only object needs to be cached. CacheByCriteria is true when you need to keep multiple records or objects. 
    /// </remarks>
    [ObjectFactory("FASTER.MotorPool.DataAccess.RentalPriceInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class RentalPriceInfo : ReadOnlyBase<RentalPriceInfo>
    {
        /// <summary>
        /// Registered properties must be read with GetProperty on the matching PropertyInfo; a
        /// lambda naming the wrong member would register the wrong property name.
        /// </summary>
        public static readonly PropertyInfo<int> RentalPriceIDProperty = RegisterProperty<int>(p => p.RentalPriceID);
        /// <summary>
        /// Gets the Rental Price ID
        /// </summary>
        /// <value>The Rental Price ID.</value>
        public int RentalPriceID
        {
            get { return GetProperty(RentalPriceIDProperty); }
        }
        public static readonly PropertyInfo<int> RentalClassIDProperty = RegisterProperty<int>(p => p.RentalClassID);
        /// <summary>
        /// Gets the Rental Class ID
        /// </summary>
        /// <value>The  Rental Class ID.</value>
        public int RentalClassID
        {
            get { return GetProperty(RentalClassIDProperty); }
        }
        public static readonly PropertyInfo<string> ChargeTypeProperty = RegisterProperty<string>(p => p.ChargeType);
        /// <summary>
        /// Gets the  Charge Type
        /// </summary>
        /// <value>The  Charge Type</value>
        public string ChargeType
        {
            get { return GetProperty(ChargeTypeProperty); }
        }
        public static readonly PropertyInfo<int> LocationIDProperty = RegisterProperty<int>(p => p.LocationID);
        /// <summary>
        /// Gets the  Location ID
        /// </summary>
        /// <value>The  Location ID</value>
        public int LocationID
        {
            get { return GetProperty(LocationIDProperty); }
        }
        /// <summary>
        /// Nullable, so a price with no per-meter charge reads as null rather than zero; callers
        /// must handle the missing value.
        /// </summary>
        public static readonly PropertyInfo<decimal?> PerMeterChargeProperty = RegisterProperty<decimal?>(p => p.PerMeterCharge);
        /// <summary>
        /// Gets the  Per Meter Charge
        /// </summary>
        /// <value>The  Per Meter Charge</value>
        public decimal? PerMeterCharge
        {
            get { return GetProperty(PerMeterChargeProperty); }
        }
        /// <summary>
        /// Nullable together with MeterType; a null ID means no meter type is attached.
        /// </summary>
        public static readonly PropertyInfo<int?> MeterTypeIDProperty = RegisterProperty<int?>(p => p.MeterTypeID);
        /// <summary>
        /// Gets the  Meter Type ID
        /// </summary>
        /// <value>The  Meter Type ID.</value>
        public int? MeterTypeID
        {
            get { return GetProperty(MeterTypeIDProperty); }
        }
        public static readonly PropertyInfo<string> MeterTypeProperty = RegisterProperty<string>(p => p.MeterType);
        /// <summary>
        /// Gets the Meter Type
        /// </summary>
        /// <value>The Meter Type</value>
        public string MeterType
        {
            get { return GetProperty(MeterTypeProperty); }
        }
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        /// <summary>
        /// Gets if it is obsolete
        /// </summary>
        /// <value>If it is obsolete</value>
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }
        public static readonly PropertyInfo<string> LocationNameProperty = RegisterProperty<string>(p => p.LocationName);
        /// <summary>
        /// Gets the Location Name
        /// </summary>
        /// <value>The Location Name</value>
        public string LocationName
        {
            get { return GetProperty(LocationNameProperty); }
        }

        public static readonly PropertyInfo<string> ClassProperty = RegisterProperty<string>(p => p.Class);
        /// <summary>
        /// Gets the Class description
        /// </summary>
        /// <value>The Class description</value>
        public string Class
        {
            get { return GetProperty(ClassProperty); }
        }

        /// <summary>
        /// Set by the loader rather than computed here, so it can disagree with LocationID if the
        /// factory does not keep them in step.
        /// </summary>
        public static readonly PropertyInfo<bool> NoLocationProperty = RegisterProperty<bool>(p => p.NoLocation);
        /// <summary>
        /// Gets if it is NoLocation when LocationID blank
        /// </summary>
        /// <value>The NoLocation</value>
        public bool NoLocation
        {
            get { return GetProperty(NoLocationProperty); }
        }

        /// <summary>
        /// A child list loaded with the parent; it can be null if the factory never sets it.
        /// </summary>
        public static readonly PropertyInfo<RentalPriceDetailInfoList> RentalPriceDetailInfoListProperty = RegisterProperty<RentalPriceDetailInfoList>(p => p.RentalPriceDetailInfoList);
        /// <summary>
        /// Gets the Rental PriceDetail list
        /// </summary>
        public RentalPriceDetailInfoList RentalPriceDetailInfoList
        {
            get { return GetProperty(RentalPriceDetailInfoListProperty); }
        }

        /// <summary>
        /// Meter-based and duration-based are separate flags filled by the factory, and nothing
        /// here prevents both being true or both false.
        /// </summary>
        public static readonly PropertyInfo<bool> IsMeterBasedChargeTypeProperty = RegisterProperty<bool>(p => p.IsMeterBasedChargeType);
        /// <summary>
        /// Gets if this charge type is meter based
        /// </summary>
        /// <value>The IsMeterBasedChargeType</value>
        public bool IsMeterBasedChargeType
        {
            get { return GetProperty(IsMeterBasedChargeTypeProperty); }
        }

        public static readonly PropertyInfo<bool> IsDurationBasedChargeTypeProperty = RegisterProperty<bool>(p => p.IsDurationBasedChargeType);
        /// <summary>
        /// Gets if this charge type is duration based
        /// </summary>
        /// <value>The IsDurationBasedChargeType</value>
        public bool IsDurationBasedChargeType
        {
            get { return GetProperty(IsDurationBasedChargeTypeProperty); }
        }

        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        /// <summary>
        /// Gets who creates the info
        /// </summary>
        /// <value>Who creates the info</value>
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }
        public static readonly PropertyInfo<DateTime> CreatedDateTimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        /// <summary>
        /// Gets the created date
        /// </summary>
        /// <value>The created datetime</value>
        public DateTime CreatedDateTime
        {
            get { return GetProperty(CreatedDateTimeProperty); }
        }
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        /// <summary>
        /// Gets who modifies the info
        /// </summary>
        /// <value>Who modifies the info</value>
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        /// <summary>
        /// Gets the modified date
        /// </summary>
        /// <value>The modified datetime</value>
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        /// <summary>
        /// Private so instances come only from the data portal and its factory.
        /// </summary>
        private RentalPriceInfo()
        {
            /* require use of factory methods */
        }
    }
}
