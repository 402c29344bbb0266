/*
 * Tests the email merge fields, templates and send log. The constructor seeds two template
 * purposes, fields and templates for each, and three log rows across two reservations. The tests
 * check filtering by purpose, reservation and date range, the sort order of each list, and the
 * validation rules on a fetched merge field.
 */
using System;
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class EmailTests : TestContext
    {
        public EmailTests()
        {
            Execute(@"
                INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee');
                INSERT INTO User (UserID, PersonID, UserName) VALUES (10, 1, 'alee');
                INSERT INTO EmailTemplatePurpose (EmailTemplatePurposeID, EmailTemplatePurpose) VALUES (1, 'Confirmation'), (2, 'Cancellation');
                INSERT INTO EmailDBField (EmailDBFieldID, EmailDBField, EmailTemplatePurposeID) VALUES (1, 'PickUpDateTime', 1), (2, 'DriverName', 1), (3, 'Reason', 2);
                INSERT INTO EmailTemplate (EmailTemplateID, EmailTemplatePurposeID, Subject, ModifiedUserID) VALUES (1, 1, 'Your reservation', 10), (2, 2, 'Cancelled', 10);
                INSERT INTO EmailLog (EmailLogID, ReservationID, EmailTemplateID, Date, EmailTo, IsEmailSent, UserID) VALUES
                    (1, 500, 1, '2026-03-01 09:00:00', 'a@x.org', 1, 10),
                    (2, 500, 2, '2026-03-04 17:30:00', 'a@x.org', 0, 10),
                    (3, 501, 1, '2026-03-02 08:00:00', 'b@x.org', 1, 10);");
        }

        [Fact]
        public void MergeFieldsOfAPurposeOrAll()
        {
            // Fields come back sorted by name, which is the reverse of their ID order.
            Assert.Equal(new[] { "DriverName", "PickUpDateTime" }, EmailDBFieldInfoList.GetListByEmailTemplatePurposeID(1).Select(f => f.EmailDBField));
            // A null purpose ID applies no filter and returns all three fields.
            Assert.Equal(3, EmailDBFieldInfoList.GetListByEmailTemplatePurposeID(null).Count);
            Assert.Empty(EmailDBFieldInfoList.GetListByEmailTemplatePurposeID(9));
        }

        [Fact]
        public void FetchedMergeFieldIsRequiredAndAtMostFiftyCharacters()
        {
            // Purpose 2 has one field, Reason, and it is edited below to exercise its rules.
            var field = EmailDBFieldInfoList.GetListByEmailTemplatePurposeID(2)[0];

            // An empty value breaks the required rule, and that is the only broken rule.
            field.EmailDBField = "";
            Assert.False(field.IsValid);
            Assert.Equal("Email DBField required", Assert.Single(field.BrokenRulesCollection));
            // Fifty-one characters is one over the limit of fifty.
            field.EmailDBField = new string('x', 51);
            Assert.False(field.IsValid);
            field.EmailDBField = "ReasonText";
            Assert.True(field.IsValid);
        }

        [Fact]
        public void TemplatesOfAPurposeWithNames()
        {
            // The purpose name and the modifying user's full name are joined in; ModifiedUserID 10
            // resolves to Ann Lee.
            var template = Assert.Single(EmailTemplateInfoList.GetList(new EmailTemplateCriteria { EmailTemplatePurposeID = 2 }));

            Assert.Equal(("Cancelled", "Cancellation", "Ann Lee"), (template.Subject, template.EmailTemplatePurpose, template.ModifiedBy));
            Assert.Equal(2, EmailTemplateInfoList.GetList(new EmailTemplateCriteria()).Count);
        }

        [Fact]
        public void LogOfAReservationAndPeriod()
        {
            // Reservation 500 has log rows 1 and 2, and row 3 belongs to reservation 501.
            var log = EmailLogInfoList.GetList(new EmailLogCriteria { ReservationID = 500 });

            // The newest entry comes first: row 2 of March 4 precedes row 1 of March 1.
            Assert.Equal(new[] { 2, 1 }, log.Select(l => l.EmailLogID));
            Assert.Equal(("Cancellation", "Ann Lee", false), (log[0].EmailTemplatePurpose, log[0].FullName, log[0].IsEmailSent));
            // ToDate March 2 still takes row 3 at 08:00 that day, so the upper bound covers the
            // whole day.
            Assert.Equal(new[] { 3, 1 }, EmailLogInfoList.GetList(new EmailLogCriteria { ToDate = new DateTime(2026, 3, 2) }).Select(l => l.EmailLogID));
            // FromDate March 3 leaves only row 2 of March 4.
            Assert.Equal(new[] { 2 }, EmailLogInfoList.GetList(new EmailLogCriteria { FromDate = new DateTime(2026, 3, 3) }).Select(l => l.EmailLogID));
        }
    }
}
