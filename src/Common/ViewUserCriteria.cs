/*
 * Serializable criteria holding a single user ID, which is zero until set.
 */
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ViewUserCriteria
    {
        /// <summary>The user viewed.</summary>
        public int UserID { get; set; }
    }
}
