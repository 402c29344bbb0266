using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The application settings of a domain, or of every domain.
    /// </summary>
    public class ApplicationSettingsInfoListDal : DalBase
    {
        public ApplicationSettingsInfoList Fetch(ApplicationSettingsCriteria criteria)
        {
            return FetchList<ApplicationSettingsInfoList>(
                "SELECT * FROM ApplicationSetting WHERE @DomainID IS NULL OR DomainID = @DomainID ORDER BY Setting", new { criteria.DomainID });
        }
    }
}
