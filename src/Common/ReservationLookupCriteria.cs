using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ReservationLookupCriteria
    {
        /// <summary>The user who books.</summary>
        public int UserID { get; set; }

        /// <summary>The location that the reservation is made at.</summary>
        public int LocationID { get; set; }

        /// <summary>The type of the reservation, whose terms and conditions apply.</summary>
        public int ReservationTypeID { get; set; }
    }
}
