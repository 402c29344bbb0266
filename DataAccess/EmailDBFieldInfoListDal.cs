using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The merge fields of an e-mail template purpose; a null purpose gives every field.
    /// </summary>
    public class EmailDBFieldInfoListDal : DalBase
    {
        public EmailDBFieldInfoList Fetch(int? emailTemplatePurposeID)
        {
            return FetchList<EmailDBFieldInfoList>(
                @"SELECT * FROM EmailDBField
                  WHERE @EmailTemplatePurposeID IS NULL OR EmailTemplatePurposeID = @EmailTemplatePurposeID
                  ORDER BY EmailDBField", new { EmailTemplatePurposeID = emailTemplatePurposeID });
        }
    }
}
