using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class RentalPriceSearchCriteria
    {
        /// <summary>The location whose prices are listed; null lists every location's.</summary>
        public int? LocationID { get; set; }

        /// <summary>The class whose prices are listed; null lists every class's.</summary>
        public int? RentalClassID { get; set; }
    }
}
