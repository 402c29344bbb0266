using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class LicenseCriteria
    {
        /// <summary>The country whose licence entries are listed; null lists every country's.</summary>
        public int? CountryID { get; set; }

        /// <summary>The state whose licence entries are listed; null lists every state's.</summary>
        public int? StateID { get; set; }
    }
}
