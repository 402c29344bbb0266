/*
 * Reads every Model row into a read-only list, grouped by MakeID and sorted by model name within
 * each make.
 */
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Every model of asset.
    /// </summary>
    public class ModelInfoListDal : DalBase
    {
        public ModelInfoList Fetch()
        {
            return FetchList<ModelInfoList>("SELECT * FROM Model ORDER BY MakeID, Model");
        }
    }
}
