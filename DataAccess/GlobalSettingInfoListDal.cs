using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The global settings that users may change, the others, or all.
    /// </summary>
    public class GlobalSettingInfoListDal : DalBase
    {
        public GlobalSettingInfoList Fetch(GlobalSettingCriteria criteria)
        {
            return FetchList<GlobalSettingInfoList>(
                "SELECT * FROM GlobalSetting WHERE @IsConfigurable IS NULL OR IsConfigurable = @IsConfigurable ORDER BY GlobalSettingID",
                new { criteria.IsConfigurable });
        }
    }
}
