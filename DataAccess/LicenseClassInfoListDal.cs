using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The licence classes of a country and state, with the names of their licence type, state and
    /// country.
    /// </summary>
    public class LicenseClassInfoListDal : DalBase
    {
        public LicenseClassInfoList Fetch(LicenseCriteria criteria)
        {
            return FetchList<LicenseClassInfoList>(Select("LicenseClass", "ClassCode"), new { criteria.CountryID, criteria.StateID });
        }

        /// <summary>The query of a licence table, which the endorsement and restriction lists share.</summary>
        internal static string Select(string table, string orderBy) =>
            $@"SELECT x.*, t.LicenseType, s.StateName AS State, c.CountryName AS Country
               FROM {table} x
               LEFT JOIN LicenseType t ON t.LicenseTypeID = x.LicenseTypeID
               LEFT JOIN State s ON s.StateID = x.StateID
               LEFT JOIN Country c ON c.CountryID = x.CountryID
               WHERE (@CountryID IS NULL OR x.CountryID = @CountryID) AND (@StateID IS NULL OR x.StateID = @StateID)
               ORDER BY x.{orderBy}";
    }
}
