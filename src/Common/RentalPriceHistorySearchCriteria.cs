using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class RentalPriceHistorySearchCriteria
    {
        /// <summary>The reservation whose prices are listed as they stood when it was made.</summary>
        public int ReservationID { get; set; }
    }
}
