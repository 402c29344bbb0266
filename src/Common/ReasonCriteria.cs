using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ReasonCriteria
    {
        /// <summary>What the reasons listed are given for, such as a cancellation.</summary>
        public string ReasonFor { get; set; }

        /// <summary>Whether obsolete reasons are listed too.</summary>
        public bool IncludeObsolete { get; set; }
    }
}
