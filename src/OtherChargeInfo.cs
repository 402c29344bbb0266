/*
 * Read-only CSLA object for one other-charge record: its ID, the OtherCharges string, a
 * description, obsolete and customer add-on flags, and audit stamps. Values are loaded by the
 * object factory named in the attribute when the data portal fetches this type, and each getter
 * passes through CSLA's read authorization. The class has no public factory method, so instances
 * reach callers through the data portal, for example as the items filled into OtherChargeInfoList.
 * The Can...Object properties pass the other-charge setup keys to Security.HasAccessPermission.
 */
using FASTER.MotorPool.ObjectCache;
using System;
using BO = Csla;
using Csla;



namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.OtherChargeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class OtherChargeInfo : Csla.ReadOnlyBase<OtherChargeInfo>
    {
        #region Properties

        public static readonly PropertyInfo<int> OtherChargeIDProperty =
    RegisterProperty<int>(p => p.OtherChargeID);

        public int OtherChargeID
        {
            get { return GetProperty(OtherChargeIDProperty); }
        }

        public static readonly PropertyInfo<string> OtherChargesProperty =
            RegisterProperty<string>(p => p.OtherCharges);

        public string OtherCharges
        {
            get { return GetProperty(OtherChargesProperty); }
        }

        public static readonly PropertyInfo<string> OtherChargeDescProperty =
            RegisterProperty<string>(p => p.OtherChargeDesc);

        public string OtherChargeDesc
        {
            get { return GetProperty(OtherChargeDescProperty); }
        }

        public static readonly PropertyInfo<bool> IsObsoleteProperty =
            RegisterProperty<bool>(p => p.IsObsolete);

        public bool IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }

        public static readonly PropertyInfo<bool> CustomerAddOnProperty =
            RegisterProperty<bool>(p => p.CustomerAddOn);

        public bool CustomerAddOn
        {
            get { return GetProperty(CustomerAddOnProperty); }
        }


        public static readonly PropertyInfo<int> CreatedUserIDProperty =
            RegisterProperty<int>(p => p.CreatedUserID);

        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }

        /// <summary>
        /// Named CreationDateTime here, whereas LocationInfo uses CreatedDateTime, so shared code
        /// cannot read both audit stamps by one property name.
        /// </summary>
        public static readonly PropertyInfo<DateTime> CreationDateTimeProperty =
            RegisterProperty<DateTime>(p => p.CreationDateTime);

        public DateTime CreationDateTime
        {
            get { return GetProperty(CreationDateTimeProperty); }
        }

        public static readonly PropertyInfo<int> ModifiedUserIDProperty =
            RegisterProperty<int>(p => p.ModifiedUserID);

        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime> ModifiedDateTimeProperty =
            RegisterProperty<DateTime>(p => p.ModifiedDateTime);

        public DateTime ModifiedDateTime
        {
            get { return GetProperty(ModifiedDateTimeProperty); }
        }

        #endregion

        #region Object Validation rules

        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupOtherChargeAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupOtherChargeEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupOtherChargeDelete"); }
        }
        /// <summary>
        /// Checks the list-view key rather than a separate single-item key, so viewing one charge
        /// and listing them are governed by the same permission.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupOtherChargeListView"); }
        }
        #endregion
        #region Factory Methods

        /// <summary>
        /// Private and the only constructor, so only the data portal's reflection-based creation
        /// can make an instance.
        /// </summary>
        private OtherChargeInfo()
        {/* require use of factory methods */ }


        #endregion
    }
}
