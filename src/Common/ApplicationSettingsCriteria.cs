using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class ApplicationSettingsCriteria
    {
        /// <summary>The domain whose settings are listed; null lists every domain's.</summary>
        public int? DomainID { get; set; }
    }
}
