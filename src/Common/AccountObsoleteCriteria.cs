using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AccountObsoleteCriteria
    {
        /// <summary>Whether obsolete accounts are listed too.</summary>
        public bool IncludeObsolete { get; set; }
    }
}
