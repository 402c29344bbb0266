/*
 * Read-only CSLA pair of a license type number and its name, loaded by the data access class named
 * in ObjectFactory and read through registered managed fields.
 */
namespace FASTER.MotorPool.Business.Info
{
    using System;

    using Csla;
    using Csla.Server;

    using FASTER.MotorPool.ObjectCache;

    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.LicenseTypeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class LicenseTypeInfo : ReadOnlyBase<LicenseTypeInfo>
    {
        #region Business Methods

        /// <summary>
        /// Non-nullable here, unlike the nullable LicenseTypeID that the class, endorsement and
        /// restriction types carry.
        /// </summary>
        public int LicenseTypeID
        {
            get { return GetProperty(LicenseTypeIDProperty); }
        }

        public string LicenseType
        {
            get { return GetProperty(LicenseTypeProperty); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Private constructor leaves creation to the data portal side, which calls it by
        /// reflection.
        /// </summary>
        private LicenseTypeInfo()
        {
            /* require use of factory methods */
        }

        #endregion

        #region Property Definitions

        public static readonly PropertyInfo<int> LicenseTypeIDProperty = RegisterProperty<int>(p => p.LicenseTypeID);

        public static readonly PropertyInfo<string> LicenseTypeProperty = RegisterProperty<string>(p => p.LicenseType);

        #endregion
    }
}
