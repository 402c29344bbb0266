using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AssetCriteria
    {
        /// <summary>The asset whose reservations are meant.</summary>
        public int AssetID { get; set; }

        /// <summary>The location whose settings go with the conflicting reservations.</summary>
        public int LocationID { get; set; }

        /// <summary>The start of the period that conflicting reservations overlap.</summary>
        public DateTime PickUpDateTime { get; set; }

        /// <summary>The end of the period that conflicting reservations overlap.</summary>
        public DateTime ReturnDateTime { get; set; }
    }
}
