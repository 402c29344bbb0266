using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class EmailTemplateCriteria
    {
        /// <summary>The purpose whose templates are listed; null lists every purpose's.</summary>
        public int? EmailTemplatePurposeID { get; set; }
    }
}
