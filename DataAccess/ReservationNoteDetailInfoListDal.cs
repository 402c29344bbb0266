using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The notes of a reservation, with the names of the users who wrote and last changed them.
    /// </summary>
    public class ReservationNoteDetailInfoListDal : DalBase
    {
        public ReservationNoteDetailInfoList Fetch(ReservationNoteCriteria criteria)
        {
            return FetchList<ReservationNoteDetailInfoList>(
                @"SELECT n.*, cp.FirstName || ' ' || cp.LastName AS CreatedBy, mp.FirstName || ' ' || mp.LastName AS ModifiedBy
                  FROM ReservationNote n
                  LEFT JOIN User cu ON cu.UserID = n.CreatedUserID
                  LEFT JOIN Person cp ON cp.PersonID = cu.PersonID
                  LEFT JOIN User mu ON mu.UserID = n.ModifiedUserID
                  LEFT JOIN Person mp ON mp.PersonID = mu.PersonID
                  WHERE n.ReservationID = @ReservationID ORDER BY n.CreatedDateTime", new { criteria.ReservationID });
        }
    }
}
