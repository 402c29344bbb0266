/*
 * Three fetches return rental class lists. Two reuse RentalClassInfoDal.Select, which already
 * joins the meter type name, and either list every class or filter by a name fragment. The
 * per-user fetch writes its own joins instead, starting from the locations linked to that user.
 */
using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// Rental classes: all of them, those whose name matches, or those offered at a user's
    /// locations, one row for each class and location.
    /// </summary>
    public class RentalClassInfoListDal : DalBase
    {
        public RentalClassInfoList Fetch()
        {
            return FetchList<RentalClassInfoList>(RentalClassInfoDal.Select + "ORDER BY rc.Class");
        }

        public RentalClassInfoList Fetch(RentalClassListSearchCriteria criteria)
        {
            // A null Class makes the first test true, so every class is listed. Otherwise the LIKE
            // pattern matches the text anywhere in the name, e.g. "Van" matches "Cargo Van".
            return FetchList<RentalClassInfoList>(
                RentalClassInfoDal.Select + "WHERE @Class IS NULL OR rc.Class LIKE '%' || @Class || '%' ORDER BY rc.Class", new { criteria.Class });
        }

        public RentalClassInfoList Fetch(CommonUserLocationCriteria criteria)
        {
            // A class offered at two of the user's locations comes back twice, once with each
            // LocationID. The inner joins drop classes that none of the user's locations offer.
            return FetchList<RentalClassInfoList>(
                @"SELECT rc.*, mt.MeterType, lrc.LocationID
                  FROM UserLocation ul
                  JOIN LocationRentalClass lrc ON lrc.LocationID = ul.LocationID
                  JOIN RentalClass rc ON rc.ClassID = lrc.ClassID
                  LEFT JOIN MeterType mt ON mt.MeterTypeID = rc.MeterTypeID
                  WHERE ul.UserID = @UserID
                  ORDER BY lrc.LocationID, rc.Class", new { criteria.UserID });
        }
    }
}
