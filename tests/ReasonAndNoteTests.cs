/*
 * Tests the reason lookups, which hide obsolete reasons unless asked, and the notes of a
 * reservation, whose author IDs resolve to people's full names. Each test seeds its own rows
 * through Execute.
 */
using System.Linq;
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class ReasonAndNoteTests : TestContext
    {
        [Fact]
        public void ReasonsForAPurposeWithObsoleteOnesOnRequest()
        {
            Execute(@"INSERT INTO Reason (ReasonID, ReasonFor, ReasonDescription, IsObsolete) VALUES
                      (1, 'Cancellation', 'Trip called off', 0), (2, 'Cancellation', 'Budget', 1), (3, 'Modification', 'Date change', 0);");

            // Budget is obsolete and is hidden while IncludeObsolete is left unset.
            Assert.Equal(new[] { "Trip called off" }, ReasonInfoList.GetList(new ReasonCriteria { ReasonFor = "Cancellation" }).Select(r => r.ReasonDescription));
            // With obsolete reasons included, the list is sorted by description, and Budget comes
            // before the lower-ID Trip called off.
            Assert.Equal(new[] { "Budget", "Trip called off" },
                ReasonInfoList.GetList(new ReasonCriteria { ReasonFor = "Cancellation", IncludeObsolete = true }).Select(r => r.ReasonDescription));
        }

        [Fact]
        public void NotesOfAReservationWithTheirAuthors()
        {
            // Note 1 was created by user 10 and modified by user 20, so its two names differ. Note
            // 3 belongs to another reservation.
            Execute(@"
                INSERT INTO Person (PersonID, FirstName, LastName) VALUES (1, 'Ann', 'Lee'), (2, 'Bo', 'Park');
                INSERT INTO User (UserID, PersonID, UserName) VALUES (10, 1, 'alee'), (20, 2, 'bpark');
                INSERT INTO ReservationNote (ReservationNoteID, ReservationID, Subject, CreatedUserID, ModifiedUserID, CreatedDateTime) VALUES
                    (1, 500, 'Late return', 10, 20, '2026-03-02 10:00:00'), (2, 500, 'Keys', 20, 20, '2026-03-01 09:00:00'), (3, 501, 'Other', 10, 10, '2026-03-01 09:00:00');");

            var notes = ReservationNoteDetailInfoList.GetList(new ReservationNoteCriteria { ReservationID = 500 });

            // Notes come back oldest first by CreatedDateTime, Keys on March 1 before Late return
            // on March 2. CreatedBy and ModifiedBy are each resolved through User to the person's
            // name.
            Assert.Equal(new[] { ("Keys", "Bo Park", "Bo Park"), ("Late return", "Ann Lee", "Bo Park") }, notes.Select(n => (n.Subject, n.CreatedBy, n.ModifiedBy)));
            // Reservation 502 has no notes, and the result is an empty list rather than null.
            Assert.Empty(ReservationNoteDetailInfoList.GetList(new ReservationNoteCriteria { ReservationID = 502 }));
        }
    }
}
