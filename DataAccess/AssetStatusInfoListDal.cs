/*
 * Reads every asset status row, sorted by its AssetsStatus name, into a read-only list through
 * DalBase.FetchList.
 */
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every asset status.
    /// </summary>
    public class AssetStatusInfoListDal : DalBase
    {
        public AssetStatusInfoList Fetch()
        {
            return FetchList<AssetStatusInfoList>("SELECT * FROM AssetStatus ORDER BY AssetsStatus");
        }
    }
}
