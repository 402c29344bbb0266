using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AdfsAndAuth0UserCriteria
    {
    }
}
