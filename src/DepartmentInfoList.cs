using System;
using Csla;
using FASTER.MotorPool.ObjectCache;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// DepartmentInfoList (read only object).
    /// </summary>
    /// <remarks>
    /// ObjectCache attribute is to specify the read only object needs to be cached. 
    /// </remarks>
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.DepartmentInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class DepartmentInfoList : ReadOnlyListBase<DepartmentInfoList, DepartmentInfo>
    {
        /// <summary>
        /// No factory method here, so the list must be fetched through the data portal directly.
        /// </summary>
        private DepartmentInfoList()
        {
            /* require use of factory methods */
        }
    }
}
