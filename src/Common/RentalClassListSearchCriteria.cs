using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class RentalClassListSearchCriteria
    {
        /// <summary>A part of the names of the classes listed; null lists every class.</summary>
        public string Class { get; set; }
    }
}
