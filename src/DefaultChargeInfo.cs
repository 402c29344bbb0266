/*
 * Defines a read-only default charge record and a read-only list of them, both built by the
 * data-access factories named in their ObjectFactory attributes. Neither class declares a fetch
 * method of its own. Both constructors are private, so code outside them cannot create one with
 * new. Each property is get-only and backed by a CSLA registered property that the factory loads.
 */
using System;
using Csla;
using Csla.Server;

using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DefaultChargeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DefaultChargeInfo :ReadOnlyBase<DefaultChargeInfo>
    {

        #region public Property
        public static readonly PropertyInfo<int> DefaultChargeIDProperty = RegisterProperty<int>(p => p.DefaultChargeID);

        public int DefaultChargeID
        {
            get { return GetProperty<int>(DefaultChargeIDProperty); }
        }

        /// <summary>
        /// Amounts and hours here are non-nullable decimals, unlike the nullable ones in
        /// CancellationChargesInfo. A missing value therefore reads 0 and cannot be told apart from
        /// a real zero.
        /// </summary>
        public static readonly PropertyInfo<decimal> FlatChargeAmountProperty = RegisterProperty<decimal>(p => p.FlatChargeAmount);

        public decimal FlatChargeAmount
        {
            get { return GetProperty<decimal>(FlatChargeAmountProperty); }
        }

        public static readonly PropertyInfo<string> FlatChargeUnitProperty = RegisterProperty<string>(p => p.FlatChargeUnit);

        public string FlatChargeUnit
        {
            get { return GetProperty<string>(FlatChargeUnitProperty); }
        }
        public static readonly PropertyInfo<string> ChargeUnitProperty = RegisterProperty<string>(p => p.ChargeUnit);

        public string ChargeUnit
        {
            get { return GetProperty<string>(ChargeUnitProperty); }
        }
        public static readonly PropertyInfo<decimal> ChargeAmountProperty = RegisterProperty<decimal>(p => p.ChargeAmount);

        public decimal ChargeAmount
        {
            get { return GetProperty<decimal>(ChargeAmountProperty); }
        }

        public static readonly PropertyInfo<decimal> ChargeHourProperty = RegisterProperty<decimal>(p => p.ChargeHour);

        public decimal ChargeHour
        {
            get { return GetProperty<decimal>(ChargeHourProperty); }
        }

        public static readonly PropertyInfo<decimal> ChargePriorHourProperty = RegisterProperty<decimal>(p => p.ChargePriorHour);

        public decimal ChargePriorHour
        {
            get { return GetProperty<decimal>(ChargePriorHourProperty); }
        }

        public static readonly PropertyInfo<bool> OtherChargeCheckedProperty = RegisterProperty<bool>(p => p.OtherChargeChecked);

        public bool OtherChargeChecked
        {
            get { return GetProperty<bool>(OtherChargeCheckedProperty); }
        }

        public static readonly PropertyInfo<bool> TaxChargeCheckedProperty = RegisterProperty<bool>(p => p.TaxChargeChecked);

        public bool TaxChargeChecked
        {
            get { return GetProperty<bool>(TaxChargeCheckedProperty); }
        }

        /// <summary>
        /// A plain bool, so it reads false when not loaded; nothing in this class filters items by
        /// it.
        /// </summary>
        public static readonly PropertyInfo<bool> IsCancellationChargeProperty = RegisterProperty<bool>(p => p.IsCancellationCharge);

        public bool IsCancellationCharge
        {
            get { return GetProperty<bool>(IsCancellationChargeProperty); }
        }

        #endregion Public Property

        #region Private Constructor
        private DefaultChargeInfo()
        { 
                
        }
        #endregion Private Constructor
    }

    /// <summary>
    /// A CSLA read-only list of DefaultChargeInfo items that the factory fills. Callers cannot add
    /// or remove items afterward.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DefaultChargeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DefaultChargeInfoList :ReadOnlyListBase<DefaultChargeInfoList, DefaultChargeInfo>
    {
        #region Criteria
        #endregion Criteria

        #region Constructor
        /// <summary>
        /// Private, so the list cannot be created with new and comes only from its factory through
        /// the data portal.
        /// </summary>
        private DefaultChargeInfoList()
        { 
            //Use factory methods and do not use direct creation.
        
        }
        #endregion Constructor

    }
}
