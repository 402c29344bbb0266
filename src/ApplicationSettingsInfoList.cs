/*
 * Loads a read-only list of ApplicationSettingsInfo items through the data portal, which hands the
 * fetch to the named data-access factory. The list carries an ObjectCache attribute set to cache
 * by criteria at session scope.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ApplicationSettingsInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true, Scope = CacheScope.Session)]
    public class ApplicationSettingsInfoList : ReadOnlyListBase<ApplicationSettingsInfoList, ApplicationSettingsInfo>
    {
        private ApplicationSettingsInfoList()
        { }

        public static ApplicationSettingsInfoList GetList(ApplicationSettingsCriteria criteria)
        {
            return DataPortal.Fetch<ApplicationSettingsInfoList>(criteria);
        }
    }
}
