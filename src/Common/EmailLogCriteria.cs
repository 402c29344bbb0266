using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class EmailLogCriteria
    {
        /// <summary>The reservation whose e-mails are listed; null lists every reservation's.</summary>
        public int? ReservationID { get; set; }

        /// <summary>The first day of the e-mails listed; null sets no start.</summary>
        public DateTime? FromDate { get; set; }

        /// <summary>The last day of the e-mails listed; null sets no end.</summary>
        public DateTime? ToDate { get; set; }
    }
}
