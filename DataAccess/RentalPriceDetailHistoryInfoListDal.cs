using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The price details as they stood when a reservation was made. The factory method wraps the
    /// reservation ID in an array.
    /// </summary>
    public class RentalPriceDetailHistoryInfoListDal : DalBase
    {
        internal const string Select =
            @"SELECT d.*, rt.RentalType
              FROM RentalPriceDetailHistory d
              JOIN RentalPriceHistory h ON h.RentalPriceHistoryID = d.RentalPriceHistoryID
              LEFT JOIN RentalType rt ON rt.RentalTypeID = d.RentalTypeID ";

        public RentalPriceDetailHistoryInfoList Fetch(object[] parameters)
        {
            return FetchList<RentalPriceDetailHistoryInfoList>(
                Select + "WHERE h.ReservationID = @ReservationID ORDER BY d.RentalPriceHistoryID, d.RentalTypeID", new { ReservationID = (int)parameters[0] });
        }
    }
}
