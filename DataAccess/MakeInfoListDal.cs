/*
 * Reads every Make row, sorted by name, into a read-only MakeInfoList through DalBase.FetchList.
 */
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every make of asset.
    /// </summary>
    public class MakeInfoListDal : DalBase
    {
        public MakeInfoList Fetch()
        {
            return FetchList<MakeInfoList>("SELECT * FROM Make ORDER BY Make");
        }
    }
}
