using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The cancellation charges of a location; a location without them gives null.
    /// </summary>
    public class CancellationChargesInfoDal : DalBase
    {
        public CancellationChargesInfo Fetch(int locationID)
        {
            return FetchObject<CancellationChargesInfo>("SELECT * FROM LocationCancellationCharge WHERE LocationID = @LocationID", new { LocationID = locationID });
        }
    }
}
