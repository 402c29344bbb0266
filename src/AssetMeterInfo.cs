/*
 * Exposes one meter's data for an asset as a read-only object. Each value is registered as a CSLA
 * managed property and read through GetProperty. There are no setters, so values reach the object
 * only when the data-access factory named in the attribute fills it during a data portal fetch.
 * Instances are built by that factory, not by callers.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// The ObjectFactory string is resolved by type and assembly name at run time, so renaming or
    /// moving the factory class breaks fetching without a compile error.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetMeterInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetMeterInfo : ReadOnlyBase<AssetMeterInfo>
    {
        #region Properties

        public int MeterID
        {
            get { return GetProperty(MeterIDProperty); }
        }
        /// <summary>
        /// Registering with a lambda takes the property name from the expression, so the registered
        /// name always matches the property; every registration in this type follows the same
        /// pattern.
        /// </summary>
        public static readonly PropertyInfo<int> MeterIDProperty = RegisterProperty<int>(p => p.MeterID);

        public int AssetID
        {
            get { return GetProperty(AssetIDProperty); }
        }
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);

        public int MeterTypeID
        {
            get { return GetProperty(MeterTypeIDProperty); }
        }
        public static readonly PropertyInfo<int> MeterTypeIDProperty = RegisterProperty<int>(p => p.MeterTypeID);

        /// <summary>
        /// ActualReading and AcquireReading are separate stored values; this type does no
        /// arithmetic between them, Offset or BeginFYReading.
        /// </summary>
        public int ActualReading
        {
            get { return GetProperty(ActualReadingProperty); }
        }
        public static readonly PropertyInfo<int> ActualReadingProperty = RegisterProperty<int>(p => p.ActualReading);

        public int AcquireReading
        {
            get { return GetProperty(AcquireReadingProperty); }
        }
        public static readonly PropertyInfo<int> AcquireReadingProperty = RegisterProperty<int>(p => p.AcquireReading);

        public int Digit
        {
            get { return GetProperty(DigitProperty); }
        }
        public static readonly PropertyInfo<int> DigitProperty = RegisterProperty<int>(p => p.Digit);

        /// <summary>
        /// This is nullable, unlike the other numeric values, so a missing value reads as null
        /// rather than 0; callers must handle null before doing arithmetic with it.
        /// </summary>
        public int? LifeToDate
        {
            get { return GetProperty(LifeToDateProperty); }
        }
        public static readonly PropertyInfo<int?> LifeToDateProperty = RegisterProperty<int?>(p => p.LifeToDate);

        public int LifeExpectancy
        {
            get { return GetProperty(LifeExpectancyProperty); }
        }
        public static readonly PropertyInfo<int> LifeExpectancyProperty = RegisterProperty<int>(p => p.LifeExpectancy);

        public int Offset
        {
            get { return GetProperty(OffsetProperty); }
        }
        public static readonly PropertyInfo<int> OffsetProperty = RegisterProperty<int>(p => p.Offset);

        public int BeginFYReading
        {
            get { return GetProperty(BeginFYReadingProperty); }
        }
        public static readonly PropertyInfo<int> BeginFYReadingProperty = RegisterProperty<int>(p => p.BeginFYReading);

        public bool IsActive
        {
            get { return GetProperty(IsActiveProperty); }
        }
        public static readonly PropertyInfo<bool> IsActiveProperty = RegisterProperty<bool>(p => p.IsActive);

        public bool IsRequiredWorkOrder
        {
            get { return GetProperty(IsRequiredWorkOrderProperty); }
        }
        public static readonly PropertyInfo<bool> IsRequiredWorkOrderProperty = RegisterProperty<bool>(p => p.IsRequiredWorkOrder);

        public bool IsRequiredFuel
        {
            get { return GetProperty(IsRequiredFuelProperty); }
        }
        public static readonly PropertyInfo<bool> IsRequiredFuelProperty = RegisterProperty<bool>(p => p.IsRequiredFuel);

        public bool IsRequiredTelematics
        {
            get { return GetProperty(IsRequiredTelematicsProperty); }
        }
        public static readonly PropertyInfo<bool> IsRequiredTelematicsProperty = RegisterProperty<bool>(p => p.IsRequiredTelematics);

        public bool ValidateOnImport
        {
            get { return GetProperty(ValidateOnImportProperty); }
        }
        public static readonly PropertyInfo<bool> ValidateOnImportProperty = RegisterProperty<bool>(p => p.ValidateOnImport);

        #endregion //Properties

        /// <summary>
        /// Private so the object cannot be created with new; the data portal's factory creates it
        /// by reflection.
        /// </summary>
        private AssetMeterInfo()
        { }
    }
}
