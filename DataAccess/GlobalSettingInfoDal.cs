using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A global setting by its ID; an unknown ID gives null.
    /// </summary>
    public class GlobalSettingInfoDal : DalBase
    {
        public GlobalSettingInfo Fetch(int globalSettingID)
        {
            return FetchObject<GlobalSettingInfo>("SELECT * FROM GlobalSetting WHERE GlobalSettingID = @GlobalSettingID", new { GlobalSettingID = globalSettingID });
        }
    }
}
