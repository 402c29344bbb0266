using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class RentalClassListSearchCriteria
    {
    }
}
