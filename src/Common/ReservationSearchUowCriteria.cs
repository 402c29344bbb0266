/*
 * Serializable criteria whose only value is a user ID, zero unless set.
 */
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ReservationSearchUowCriteria
    {
        /// <summary>The user who searches.</summary>
        public int UserID { get; set; }
    }
}
