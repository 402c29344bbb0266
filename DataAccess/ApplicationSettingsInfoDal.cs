using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// An application setting by its name; an unknown name gives null.
    /// </summary>
    public class ApplicationSettingsInfoDal : DalBase
    {
        public ApplicationSettingsInfo Fetch(string settingName)
        {
            return FetchObject<ApplicationSettingsInfo>("SELECT * FROM ApplicationSetting WHERE Setting = @Setting", new { Setting = settingName });
        }
    }
}
