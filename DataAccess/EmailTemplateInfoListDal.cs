using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The e-mail templates of a purpose, or of every purpose, with the purpose and the name of
    /// the user who last changed them.
    /// </summary>
    public class EmailTemplateInfoListDal : DalBase
    {
        public EmailTemplateInfoList Fetch(EmailTemplateCriteria criteria)
        {
            return FetchList<EmailTemplateInfoList>(
                @"SELECT t.*, tp.EmailTemplatePurpose, p.FirstName || ' ' || p.LastName AS ModifiedBy
                  FROM EmailTemplate t
                  LEFT JOIN EmailTemplatePurpose tp ON tp.EmailTemplatePurposeID = t.EmailTemplatePurposeID
                  LEFT JOIN User u ON u.UserID = t.ModifiedUserID
                  LEFT JOIN Person p ON p.PersonID = u.PersonID
                  WHERE @EmailTemplatePurposeID IS NULL OR t.EmailTemplatePurposeID = @EmailTemplatePurposeID
                  ORDER BY tp.EmailTemplatePurpose", new { criteria.EmailTemplatePurposeID });
        }
    }
}
