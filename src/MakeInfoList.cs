/*
 * Read-only list of MakeInfo items; the named data-access factory fills it when the list is
 * fetched through the data portal.
 */
using System;
using Csla;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.MakeInfoListDal, FASTER.MotorPool.DataAccess")]
    public class MakeInfoList : ReadOnlyListBase<MakeInfoList, MakeInfo>
    {
        private MakeInfoList()
        { }
    }
}
