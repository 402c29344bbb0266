using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The status that an asset is in; an unknown asset gives null.
    /// </summary>
    public class AssetStatusInfoDal : DalBase
    {
        public AssetStatusInfo Fetch(int assetID)
        {
            return FetchObject<AssetStatusInfo>(
                "SELECT s.* FROM Asset a JOIN AssetStatus s ON s.AssetStatusID = a.AssetStatusID WHERE a.AssetID = @AssetID", new { AssetID = assetID });
        }
    }
}
