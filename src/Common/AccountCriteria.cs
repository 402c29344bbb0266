using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AccountCriteria
    {
        /// <summary>The department whose accounts are listed; null lists every department's.</summary>
        public int? DepartmentID { get; set; }

        /// <summary>The start of the account numbers listed; null lists every number.</summary>
        public string AccountNumber { get; set; }
    }
}
