using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class PersonCriteria
    {
        /// <summary>The user name of the person looked up; null matches every name.</summary>
        public string UserName { get; set; }

        /// <summary>The e-mail address of the person looked up; null matches every address.</summary>
        public string Email { get; set; }
    }
}
