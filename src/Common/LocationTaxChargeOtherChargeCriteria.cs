using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class LocationTaxChargeOtherChargeCriteria
    {
        /// <summary>The location whose charges are listed.</summary>
        public int LocationID { get; set; }
    }
}
