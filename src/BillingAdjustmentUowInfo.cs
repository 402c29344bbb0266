/*
 * Read-only CSLA object that bundles two lookup lists, departments and accounts, so a billing
 * adjustment screen can receive both from one fetch. The ObjectFactory attribute sends data portal
 * calls to the named data access type, which fills both properties. There is no public factory
 * method here, so the fetch is started from outside this class.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.Business.NameValue;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside BillingAdjustmentUowInfoDal.cs file.
    /// </summary>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.BillingAdjustmentUowInfoDal,FASTER.MotorPool.DataAccess")]
    public class BillingAdjustmentUowInfo : ReadOnlyBase<BillingAdjustmentUowInfo>
    {
        #region Properties
        public static readonly PropertyInfo<DataInitializerNVDList> DepartmentListProperty = RegisterProperty<DataInitializerNVDList>(p => p.DepartmentList);
        public DataInitializerNVDList DepartmentList
        {
            get { return GetProperty(DepartmentListProperty); }
        }

        public static readonly PropertyInfo<AccountNVList> AccountNVListProperty = RegisterProperty<AccountNVList>(p => p.AccountNVList);
        public AccountNVList AccountNVList
        {
            get { return GetProperty(AccountNVListProperty); }
        }
        #endregion

        /// <summary>
        /// Private, so instances are created only through the data portal and its factory, never by
        /// callers.
        /// </summary>
        private BillingAdjustmentUowInfo()
        {
        }
    }
}
