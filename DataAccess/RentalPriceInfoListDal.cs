using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The rental prices of a location and class, each with the names of its location, class and
    /// meter type and with its details. The factory method wraps the criteria in an array.
    /// </summary>
    public class RentalPriceInfoListDal : DalBase
    {
        public RentalPriceInfoList Fetch(object[] parameters)
        {
            var criteria = (RentalPriceSearchCriteria)parameters[0];
            var prices = FetchList<RentalPriceInfoList>(
                @"SELECT rp.*, l.LocationName, rc.Class, mt.MeterType
                  FROM RentalPrice rp
                  LEFT JOIN Location l ON l.LocationID = rp.LocationID
                  LEFT JOIN RentalClass rc ON rc.ClassID = rp.RentalClassID
                  LEFT JOIN MeterType mt ON mt.MeterTypeID = rp.MeterTypeID
                  WHERE (@LocationID IS NULL OR rp.LocationID = @LocationID) AND (@RentalClassID IS NULL OR rp.RentalClassID = @RentalClassID)
                  ORDER BY l.LocationName, rc.Class", new { criteria.LocationID, criteria.RentalClassID });
            foreach (var price in prices)
                LoadProperty(price, RentalPriceInfo.RentalPriceDetailInfoListProperty, FetchList<RentalPriceDetailInfoList>(
                    @"SELECT d.*, rt.RentalType FROM RentalPriceDetail d LEFT JOIN RentalType rt ON rt.RentalTypeID = d.RentalTypeID
                      WHERE d.RentalPriceID = @RentalPriceID ORDER BY d.RentalTypeID", new { price.RentalPriceID }));
            return prices;
        }
    }
}
