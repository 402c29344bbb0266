using FASTER.MotorPool.Business.Info;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The drivers whose number and name match the search, with their department. The factory
    /// method wraps the criteria in an array.
    /// </summary>
    public class DriverInfoListDal : DalBase
    {
        public DriverInfoList Fetch(object[] parameters)
        {
            var criteria = (DriverSearchCriteria)parameters[0];
            return FetchList<DriverInfoList>(
                @"SELECT d.*, p.DepartmentID, dp.DepartmentName AS Department, p.FirstName || ' ' || p.LastName AS DriverName
                  FROM Driver d
                  JOIN Person p ON p.PersonID = d.PersonID
                  LEFT JOIN Department dp ON dp.DepartmentID = p.DepartmentID
                  WHERE (@DriverNumber IS NULL OR d.DriverNumber LIKE @DriverNumber || '%')
                    AND (@DriverName IS NULL OR p.FirstName || ' ' || p.LastName LIKE '%' || @DriverName || '%')
                  ORDER BY p.LastName, p.FirstName", new { criteria.DriverNumber, criteria.DriverName });
        }
    }
}
