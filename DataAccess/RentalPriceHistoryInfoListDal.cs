using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The rental prices as they stood when a reservation was made, each with the names of its
    /// location, class and meter type and with its details. The factory method wraps the criteria
    /// in an array.
    /// </summary>
    public class RentalPriceHistoryInfoListDal : DalBase
    {
        public RentalPriceHistoryInfoList Fetch(object[] parameters)
        {
            var prices = FetchList<RentalPriceHistoryInfoList>(
                @"SELECT h.*, l.LocationName, rc.Class, mt.MeterType
                  FROM RentalPriceHistory h
                  LEFT JOIN Location l ON l.LocationID = h.LocationID
                  LEFT JOIN RentalClass rc ON rc.ClassID = h.RentalClassID
                  LEFT JOIN MeterType mt ON mt.MeterTypeID = h.MeterTypeID
                  WHERE h.ReservationID = @ReservationID ORDER BY h.RentalPriceHistoryID",
                new { ((RentalPriceHistorySearchCriteria)parameters[0]).ReservationID });
            foreach (var price in prices)
                LoadProperty(price, RentalPriceHistoryInfo.RentalPriceDetailHistoryInfoListProperty, FetchList<RentalPriceDetailHistoryInfoList>(
                    RentalPriceDetailHistoryInfoListDal.Select + "WHERE d.RentalPriceHistoryID = @RentalPriceHistoryID ORDER BY d.RentalTypeID",
                    new { price.RentalPriceHistoryID }));
            return prices;
        }
    }
}
