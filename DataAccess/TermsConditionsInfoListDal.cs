using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The terms and conditions of a location, one for each reservation type, with the type's name.
    /// The factory methods wrap the location ID in an array.
    /// </summary>
    public class TermsConditionsInfoListDal : DalBase
    {
        internal const string Select =
            @"SELECT t.*, rt.ReservationType
              FROM TermsCondition t
              LEFT JOIN ReservationType rt ON rt.ReservationTypeID = t.ReservationTypeID
              WHERE t.LocationID = @LocationID ";

        public TermsConditionsInfoList Fetch(object[] parameters)
        {
            return FetchList<TermsConditionsInfoList>(Select + "ORDER BY t.ReservationTypeID", new { LocationID = (int)parameters[0] });
        }
    }
}
