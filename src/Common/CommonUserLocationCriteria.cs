using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class CommonUserLocationCriteria
    {
        /// <summary>The user whose locations are meant.</summary>
        public int UserID { get; set; }
    }
}
