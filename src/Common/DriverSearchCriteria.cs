using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class DriverSearchCriteria
    {
        /// <summary>The start of the driver numbers listed; null lists every number.</summary>
        public string DriverNumber { get; set; }

        /// <summary>A part of the names of the drivers listed; null lists every name.</summary>
        public string DriverName { get; set; }
    }
}
