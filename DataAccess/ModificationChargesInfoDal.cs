using FASTER.MotorPool.Business.Info;

namespace FASTER.MotorPool.DataAccess
{
    /// <summary>
    /// The modification charges of a location; a location without them gives null.
    /// </summary>
    public class ModificationChargesInfoDal : DalBase
    {
        public ModificationChargesInfo Fetch(int locationID)
        {
            return FetchObject<ModificationChargesInfo>("SELECT * FROM LocationModificationCharge WHERE LocationID = @LocationID", new { LocationID = locationID });
        }
    }
}
