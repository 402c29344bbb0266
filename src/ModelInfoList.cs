/*
 * Read-only list of ModelInfo items; the named data-access factory fills it when the list is
 * fetched through the data portal.
 */
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using System;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ModelInfoListDal, FASTER.MotorPool.DataAccess")]
    public class ModelInfoList : ReadOnlyListBase<ModelInfoList, ModelInfo>
    {
        private ModelInfoList()
        { }
    }
}
