using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AdfsAndAuth0UserCriteria
    {
        /// <summary>The name under which the identity provider signed the user in.</summary>
        public string AdfsUpn { get; set; }
    }
}
