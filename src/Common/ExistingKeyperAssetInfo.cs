using Csla;
using Csla.Server;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info.Common
{
    /// <summary>
    /// This class has no properties and no base type; only the factory and cache attributes are
    /// set, and caching is by criteria with no scope given.
    /// </summary>
    [ObjectFactory("FASTER.MotorPool.DataAccess.ExistingKeyperAssetInfoDal, FASTER.MotorPool.DataAccess")]
    [global::FASTER.MotorPool.ObjectCache.ObjectCache(CacheByCriteria = true)]
    public class ExistingKeyperAssetInfo
    {
       
        public ExistingKeyperAssetInfo()
        {
            
        }
    }
}
