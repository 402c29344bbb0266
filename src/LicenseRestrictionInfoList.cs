/*
 * Read-only CSLA list of LicenseRestrictionInfo items. A single GetList call fetches the whole
 * list for a LicenseCriteria through the data portal and the factory named in ObjectFactory, and
 * the list repeats the item type's restriction permission checks.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.Common;
    using FASTER.MotorPool.ObjectCache;

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseRestrictionInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseRestrictionInfoList : ReadOnlyListBase<LicenseRestrictionInfoList, LicenseRestrictionInfo>
    {
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseRestrictionAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseRestrictionEdit"); }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupLicenseRestrictionDelete");
            }
        }

        /// <summary>
        /// Viewing is gated by SetupLicenseManage, shared with the license class and endorsement
        /// lists.
        /// </summary>
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupLicenseManage"); }
        }

        #region Factory Methods

        private LicenseRestrictionInfoList()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// DataPortal.Fetch sends the criteria to the attributed factory class, which builds the
        /// list and returns it filled.
        /// </summary>
        public static LicenseRestrictionInfoList GetList(LicenseCriteria licenseCriteria)
        {
            return DataPortal.Fetch<LicenseRestrictionInfoList>(licenseCriteria);
        }

        #endregion
    }
}
