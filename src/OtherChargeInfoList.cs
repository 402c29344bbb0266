/*
 * Read-only CSLA collection of OtherChargeInfo items, built by the object factory named in its
 * attribute when GetList calls the data portal without criteria. Its four Can...Object properties
 * pass the same other-charge keys as OtherChargeInfo to Security.HasAccessPermission, so both
 * classes give the same answers for the same user.
 */
using FASTER.MotorPool.ObjectCache;
using System;
using BO = Csla;
using Csla;



namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.OtherChargeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class OtherChargeInfoList : Csla.ReadOnlyListBase<OtherChargeInfoList, OtherChargeInfo>
    {
        #region Validation Object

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
        public bool CanGetObject
        {
            get { return Security.HasAccessPermission("SetupOtherChargeListView"); }
        }
        #endregion
        #region Factory Methods

        /// <summary>
        /// Private, so the list is created only through the data portal.
        /// </summary>
        private OtherChargeInfoList()
        {
        }

        public static OtherChargeInfoList GetList()
        {
            return DataPortal.Fetch<OtherChargeInfoList>();
        }

        #endregion
    }
}
