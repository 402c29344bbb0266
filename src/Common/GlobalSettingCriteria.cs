using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class GlobalSettingCriteria
    {
        /// <summary>Whether the settings listed are those that users may change or the others; null lists both.</summary>
        public bool? IsConfigurable { get; set; }
    }
}
