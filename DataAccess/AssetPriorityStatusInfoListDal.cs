using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every asset priority, in its order.
    /// </summary>
    public class AssetPriorityStatusInfoListDal : DalBase
    {
        public AssetPriorityStatusInfoList Fetch()
        {
            return FetchList<AssetPriorityStatusInfoList>("SELECT * FROM AssetPriority ORDER BY OrderSequence, AssetPriorityID");
        }
    }
}
