/*
 * Read-only CSLA collection of LicenseClassInfo items. It is fetched whole for a LicenseCriteria
 * through the data portal and the list factory named in ObjectFactory, and exposes the same four
 * permission checks as the item type.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.Common;
    using FASTER.MotorPool.ObjectCache;

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseClassInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseClassInfoList : ReadOnlyListBase<LicenseClassInfoList, LicenseClassInfo>
    {
        public bool CanAddObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassAdd"); }
        }

        public bool CanEditObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassEdit"); }
        }

        public bool CanDeleteObject
        {
            get { return Security.HasAccessPermission("SetupLicenseClassDelete"); }
        }

        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupLicenseManage"); }
        }

        #region Factory Methods

        /// <summary>
        /// DataPortal.Fetch hands the criteria to the factory class in the attribute, which builds
        /// and returns the filled list; the list never loads itself.
        /// </summary>
        public static LicenseClassInfoList GetList(LicenseCriteria licenseCriteria)
        {
            return DataPortal.Fetch<LicenseClassInfoList>(licenseCriteria);
        }

        private LicenseClassInfoList()
        {
            /* require use of factory methods */
        }

        #endregion
    }
}
