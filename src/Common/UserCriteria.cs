using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class UserCriteria
    {
        /// <summary>The type of the users listed, employees or customers; null lists both.</summary>
        public int? UserType { get; set; }
    }
}
