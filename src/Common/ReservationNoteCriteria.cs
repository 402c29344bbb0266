using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ReservationNoteCriteria
    {
        /// <summary>The reservation whose notes are listed.</summary>
        public int ReservationID { get; set; }
    }
}
