/*
 * Read-only CSLA list of LicenseEndorsementInfo items, loaded in one call for a LicenseCriteria by
 * the list factory named in ObjectFactory, with permission checks that match the item type's
 * names.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.Common;
    using FASTER.MotorPool.ObjectCache;

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseEndorsementInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseEndorsementInfoList : ReadOnlyListBase<LicenseEndorsementInfoList, LicenseEndorsementInfo>
    {
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLicenseEndorsementDelete"); }
        }

        /// <summary>
        /// Viewing the list uses the shared SetupLicenseManage permission rather than an
        /// endorsement-specific one.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupLicenseManage"); }
        }

        #region Factory Methods

        private LicenseEndorsementInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// The criteria object is passed through unchanged to DataPortal.Fetch, which routes it to
        /// the attributed factory that builds the list.
        /// </summary>
        public static LicenseEndorsementInfoList GetList(LicenseCriteria licenseCriteria)
        {
            return DataPortal.Fetch<LicenseEndorsementInfoList>(licenseCriteria);
        }

        #endregion
    }
}
