using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class CancelReservationUowCriteria
    {
        /// <summary>The location of the reservation cancelled.</summary>
        public int LocationID { get; set; }
    }
}
