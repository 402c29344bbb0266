using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// TaxChargeInfo (Read only object).
    /// </summary>
    /// <remarks>
    /// ObjectCache attribute is to specify the read only object needs to be cached. 
    /// </remarks>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TaxChargeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class TaxChargeInfo : ReadOnlyBase<TaxChargeInfo>
    {
        /// <summary>
        /// Permission checks read the current user's rights on each call and are not cached with
        /// the object. They use the same permission names as TaxChargeInfoList, so both must change
        /// together.
        /// </summary>
        public bool CanAddObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeAdd");
            }
        }

        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeEdit");
            }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeDelete");
            }
        }
        /// <summary>
        /// Unlike CanListViewObject on other lists, viewing here is named CanGetObject but checks
        /// the list-view permission.
        /// </summary>
        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupTaxChargeListView");
            }
        }

        /// <summary>
        /// Gets the Tax Charge  ID.
        /// </summary>
        /// <value>The  Tax Charge  ID</value>
        public static readonly PropertyInfo<int> TaxChargeIDProperty = RegisterProperty<int>(p => p.TaxChargeID);
        /// <summary>
        /// Registered property with a getter only; values come from the factory at fetch time.
        /// </summary>
        public int TaxChargeID
        {
            get { return GetProperty(TaxChargeIDProperty); }
        }

        /// <summary>
        /// Gets the Tax Charges.
        /// </summary>
        /// <value>The Tax Charges</value>
        public static readonly PropertyInfo<string> TaxChargesProperty = RegisterProperty<string>(p => p.TaxCharges);
        public string TaxCharges
        {
            get { return GetProperty(TaxChargesProperty); }
        }
        /// <summary>
        /// Gets the  Description.
        /// </summary>
        /// <value>The  Description</value>
        public static readonly PropertyInfo<string> TaxChargeDescProperty = RegisterProperty<string>(p => p.TaxChargeDesc);
        public string TaxChargeDesc
        {
            get { return GetProperty(TaxChargeDescProperty); }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is obsolete.
        /// </summary>
        /// <value><c>true</c> if this instance is obsolete; otherwise, <c>false</c>.</value>
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }
        /// <summary>
        /// Gets who creates the info
        /// </summary>
        /// <value>Who creates the info</value>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }
        /// <summary>
        /// Gets the created date
        /// </summary>
        /// <value>The created datetime</value>
        public static readonly PropertyInfo<DateTime> CreationDateTimeProperty = RegisterProperty<DateTime>(p => p.CreationDateTime);
        /// <summary>
        /// Named CreationDateTime, unlike CreatedDateTime elsewhere, so a factory loading by
        /// property name must use this spelling.
        /// </summary>
        public DateTime CreationDateTime
        {
            get { return GetProperty(CreationDateTimeProperty); }
        }
        /// <summary>
        /// Gets who modifies the info
        /// </summary>
        /// <value>Who modifies the info</value>
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }
        /// <summary>
        /// Gets the modified date
        /// </summary>
        /// <value>The modified datetime</value>
        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty = RegisterProperty<DateTime>(p => p.ModifiedDateTime);
        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        ///<summary>
        ///Constructor. Creates a TaxChargeInfo.
        ///</summary>
        private TaxChargeInfo()
        {
            /* Require use of factory methods */
        }
    }
}
