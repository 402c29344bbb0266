/*
 * Loads a read-only set of cancellation charge settings for one location through the CSLA data
 * portal. Get passes the location ID to DataPortal.Fetch, and the ObjectFactory attribute routes
 * that call to the CancellationChargesInfoDal type, which builds the object and fills its
 * registered properties. Every property has only a getter, so fetched values cannot be changed
 * through this class. Amounts and hours are nullable decimals, while each option flag is a plain
 * bool.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.Resource;
namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Serializable lets the data portal move the object between tiers. The ObjectFactory string is
    /// an assembly-qualified type name, so renaming or moving that DAL class makes every fetch
    /// fail.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.CancellationChargesInfoDal, FASTER.MotorPool.DataAccess")]
    public class CancellationChargesInfo :ReadOnlyBase<CancellationChargesInfo>
    {

        #region Constructors

        /// <summary>
        /// Private, so outside code cannot create an instance with new; it has to come from Get and
        /// the factory.
        /// </summary>
        private CancellationChargesInfo() { /* require use of factory method */ }
        #endregion

        #region Factory Method

        
        /// <summary>
        /// locationID is the fetch criteria. The factory decides which charge row is loaded for
        /// that location and what happens when none exists.
        /// </summary>
        public static CancellationChargesInfo Get(int locationID)
        {
            // Blocks until the factory's Fetch returns. Exceptions raised in the factory reach the
            // caller wrapped in a DataPortalException.
            return DataPortal.Fetch<CancellationChargesInfo>(locationID);
        }
        #endregion
        #region Properties

        #region LocationCancellationChargeID

        /// <summary>
        /// The lambda supplies the registered name, so it always follows the property. As an int,
        /// an unloaded value reads 0, unlike the nullable LocationID below.
        /// </summary>
        public static readonly PropertyInfo<int> LocationCancellationChargeIDProperty = RegisterProperty<int>(p => p.LocationCancellationChargeID);
        /// <summary>
        /// Gets an LocationCancellationChargeID.
        /// </summary>
        public int LocationCancellationChargeID
        {
            get { return GetProperty<int>(LocationCancellationChargeIDProperty); }
        }

        #endregion

        #region LocationID

        /// <summary>
        /// Nullable, so this can read null if the factory loads no location, even though Get was
        /// given a concrete ID.
        /// </summary>
        public static readonly PropertyInfo<int?> LocationIDProperty = RegisterProperty<int?>(p => p.LocationID);
        /// <summary>
        /// Gets an LocationID value.
        /// </summary>
        public int? LocationID
        {
            get { return GetProperty<int?>(LocationIDProperty); }
        }

        #endregion

        #region FlatChargeUnit

        /// <summary>
        /// The second argument is a friendly name from StringResource, which CSLA shows in place of
        /// the property name, for example in rule messages. The unit text itself is returned as
        /// stored, with no checks here.
        /// </summary>
        public static readonly PropertyInfo<string> FlatChargeUnitProperty = RegisterProperty<string>(p => p.FlatChargeUnit, StringResource.FlatChargeUnit);
        /// <summary>
        /// Gets an FlatChargeUnit value.
        /// </summary>
        public string FlatChargeUnit
        {
            get { return GetProperty<string>(FlatChargeUnitProperty); }
        }

        #endregion

        #region CancellationChargeUnit

        public static readonly PropertyInfo<string> CancellationChargeUnitProperty = RegisterProperty<string>(p => p.CancellationChargeUnit, StringResource.CancellationChargeUnit);
        /// <summary>
        /// Gets an CancellationChargeUnit value.
        /// </summary>
        public string CancellationChargeUnit
        {
            get { return GetProperty<string>(CancellationChargeUnitProperty); }
        }

        #endregion
        #region CancellationChargeAmount

        /// <summary>
        /// Null means no amount was loaded, which differs from 0. Arithmetic must handle it, since
        /// 5m + a null decimal? yields null, not 5.
        /// </summary>
        public static readonly PropertyInfo<decimal?> CancellationChargeAmountProperty = RegisterProperty<decimal?>(p => p.CancellationChargeAmount, StringResource.CancellationChargeAmount);
        /// <summary>
        /// Gets an CancellationChargeAmount value.
        /// </summary>
        public decimal? CancellationChargeAmount
        {
            get { return GetProperty<decimal?>(CancellationChargeAmountProperty); }
        }

        #endregion
        
        #region FlatChargeAmount

        public static readonly PropertyInfo<decimal?> FlatChargeAmountProperty = RegisterProperty<decimal?>(p => p.FlatChargeAmount, StringResource.FlatChargeAmount);
        /// <summary>
        /// Gets an FlatChargeAmount value.
        /// </summary>
        public decimal? FlatChargeAmount
        {
            get { return GetProperty<decimal?>(FlatChargeAmountProperty); }
        }

        #endregion
        #region CancellationChargeHour

        /// <summary>
        /// This and CancellationChargePriorHour are nullable decimals, so fractional hours such as
        /// 1.5 fit. Nothing in this class relates the two hours or checks their order.
        /// </summary>
        public static readonly PropertyInfo<decimal?> CancellationChargeHourProperty = RegisterProperty<decimal?>(p => p.CancellationChargeHour, StringResource.CancellationChargeHour);
        /// <summary>
        /// Gets an CancellationChargeHour value.
        /// </summary>
        public decimal? CancellationChargeHour
        {
            get { return GetProperty<decimal?>(CancellationChargeHourProperty); }
        }

        #endregion

        #region CancellationChargePriorHour

        public static readonly PropertyInfo<decimal?> CancellationChargePriorHourProperty = RegisterProperty<decimal?>(p => p.CancellationChargePriorHour, StringResource.CancellationChargePriorHour);
        /// <summary>
        /// Gets an CancellationChargePriorHour value.
        /// </summary>
        public decimal? CancellationChargePriorHour
        {
            get { return GetProperty<decimal?>(CancellationChargePriorHourProperty); }
        }

        #endregion

        #region CreatedUserID

        /// <summary>
        /// The audit fields are non-nullable, so an unloaded user ID reads 0 and an unloaded date
        /// reads DateTime.MinValue.
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        /// <summary>
        /// Gets an CreatedUserID value.
        /// </summary>
        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }

        #endregion

        #region CreatedDateTime

        /// <summary>
        /// The field is spelled CreatedDatetimeProperty, but the name is taken from the lambda, so
        /// the property is registered as CreatedDateTime.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreatedDatetimeProperty = RegisterProperty<DateTime>(p => p.CreatedDateTime);
        /// <summary>
        /// Gets an CreatedDateTime value.
        /// </summary>
        public DateTime CreatedDateTime
        {
            get { return GetProperty<DateTime>(CreatedDatetimeProperty); }
        }

        #endregion
        #region ModifiedUserID

        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        /// <summary>
        /// Gets an ModifiedUserID value.
        /// </summary>
        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }

        #endregion

        #region ModifiedDateTime

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        /// <summary>
        /// Gets an ModifiedDateTime value.
        /// </summary>
        public DateTime ModifiedDateTime
        {
            get { return GetProperty<DateTime>(ModifiedDateTimeProperty); }
        }

        #endregion
        #region FlatChargeChecked

        /// <summary>
        /// Each Checked flag reads false both when set false and when not loaded. Nothing here ties
        /// a flag to its amount, so a flag can be true while its amount is null.
        /// </summary>
        public static readonly PropertyInfo<bool> FlatChargeCheckedProperty = RegisterProperty<bool>(p => p.FlatChargeChecked);
        /// <summary>
        /// Gets an FlatChargeChecked value.
        /// </summary>
        public bool FlatChargeChecked
        {
            get { return GetProperty<bool>(FlatChargeCheckedProperty); }
        }

        #endregion

        #region CancellationChargeAmountChecked

        public static readonly PropertyInfo<bool> CancellationChargeAmountCheckedProperty = RegisterProperty<bool>(p => p.CancellationChargeAmountChecked);
        /// <summary>
        /// Gets an CancellationChargeAmountChecked value.
        /// </summary>
        public bool CancellationChargeAmountChecked
        {
            get { return GetProperty<bool>(CancellationChargeAmountCheckedProperty); }
        }

        #endregion

        #region CancellationChargeHourChecked

        public static readonly PropertyInfo<bool> CancellationChargeHourCheckedProperty = RegisterProperty<bool>(p => p.CancellationChargeHourChecked);
        /// <summary>
        /// Gets an CancellationChargeHourChecked value.
        /// </summary>
        public bool CancellationChargeHourChecked
        {
            get { return GetProperty<bool>(CancellationChargeHourCheckedProperty); }
        }

        #endregion

        #region TaxChargeChecked

        public static readonly PropertyInfo<bool> TaxChargeCheckedProperty = RegisterProperty<bool>(p => p.TaxChargeChecked);
        /// <summary>
        /// Gets an TaxChargeChecked value.
        /// </summary>
        public bool TaxChargeChecked
        {
            get { return GetProperty<bool>(TaxChargeCheckedProperty); }
        }

        #endregion
        #region OtherChargeChecked

        public static readonly PropertyInfo<bool> OtherChargeCheckedProperty = RegisterProperty<bool>(p => p.OtherChargeChecked);
        /// <summary>
        /// Gets an OtherChargeChecked value.
        /// </summary>
        public bool OtherChargeChecked
        {
            get { return GetProperty<bool>(OtherChargeCheckedProperty); }
        }

        #endregion
        #region CancellationNoShowCharge

        /// <summary>
        /// The friendly name comes from the resource key CancellationChargeNoShow, not a key named
        /// after the property, so a search by property name will not find it.
        /// </summary>
        public static readonly PropertyInfo<decimal?> CancellationNoShowChargeProperty = RegisterProperty<decimal?>(p => p.CancellationNoShowCharge, StringResource.CancellationChargeNoShow);
        /// <summary>
        /// Gets an CancellationNoShowCharge value.
        /// </summary>
        public decimal? CancellationNoShowCharge
        {
            get { return GetProperty<decimal?>(CancellationNoShowChargeProperty); }
        }

        #endregion
        #region CancellationNoShowChecked

        public static readonly PropertyInfo<bool> CancellationNoShowCheckedProperty = RegisterProperty<bool>(p => p.CancellationNoShowChecked);
        /// <summary>
        /// Gets an CancellationNoShowChecked value.
        /// </summary>
        public bool CancellationNoShowChecked
        {
            get { return GetProperty<bool>(CancellationNoShowCheckedProperty); }
        }

        #endregion

        #region CancellationNoShowUnit

        /// <summary>
        /// Registered with no friendly name, so CSLA falls back to the property name wherever a
        /// friendly name is shown, unlike the other unit strings.
        /// </summary>
        public static readonly PropertyInfo<string> CancellationNoShowUnitProperty = RegisterProperty<string>(p => p.CancellationNoShowUnit);
        /// <summary>
        /// Gets an CancellationNoShowUnit value.
        /// </summary>
        public string CancellationNoShowUnit
        {
            get { return GetProperty<string>(CancellationNoShowUnitProperty); }
        }

        #endregion
        #endregion
    }
}
