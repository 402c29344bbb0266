using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// A rental class with the name of its meter type; an unknown ID gives null.
    /// </summary>
    public class RentalClassInfoDal : DalBase
    {
        internal const string Select = "SELECT rc.*, mt.MeterType FROM RentalClass rc LEFT JOIN MeterType mt ON mt.MeterTypeID = rc.MeterTypeID ";

        public RentalClassInfo Fetch(int classID)
        {
            return FetchObject<RentalClassInfo>(Select + "WHERE rc.ClassID = @ClassID", new { ClassID = classID });
        }
    }
}
