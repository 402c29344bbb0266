/*
 * Reads the states whose CountryID equals the given ID, sorted by StateName, through FetchList of
 * DalBase. A country without states matches no rows.
 */
using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The states of a country.
    /// </summary>
    public class StateInfoListDal : DalBase
    {
        public StateInfoList Fetch(int countryID)
        {
            return FetchList<StateInfoList>("SELECT * FROM State WHERE CountryID = @CountryID ORDER BY StateName", new { CountryID = countryID });
        }
    }
}
