/*
 * Lists logged e-mails, newest first, with one query whose three filters each switch off when
 * their criteria value is null.
 */
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The e-mails logged for a reservation and period, with the template's purpose and the
    /// sending user's name.
    /// </summary>
    public class EmailLogInfoListDal : DalBase
    {
        public EmailLogInfoList Fetch(EmailLogCriteria criteria)
        {
            // The LEFT JOINs keep logs that have no template or user. date() drops the time, so
            // both bounds take in whole days, and a log sent late on ToDate's day still matches. A
            // Date that SQLite cannot parse gives NULL and fails whichever bound is set.
            return FetchList<EmailLogInfoList>(
                @"SELECT l.*, tp.EmailTemplatePurpose, p.FirstName || ' ' || p.LastName AS FullName
                  FROM EmailLog l
                  LEFT JOIN EmailTemplate t ON t.EmailTemplateID = l.EmailTemplateID
                  LEFT JOIN EmailTemplatePurpose tp ON tp.EmailTemplatePurposeID = t.EmailTemplatePurposeID
                  LEFT JOIN User u ON u.UserID = l.UserID
                  LEFT JOIN Person p ON p.PersonID = u.PersonID
                  WHERE (@ReservationID IS NULL OR l.ReservationID = @ReservationID)
                    AND (@FromDate IS NULL OR date(l.Date) >= date(@FromDate))
                    AND (@ToDate IS NULL OR date(l.Date) <= date(@ToDate))
                  ORDER BY l.Date DESC", new { criteria.ReservationID, criteria.FromDate, criteria.ToDate });
        }
    }
}
