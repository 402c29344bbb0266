using System;
using Csla;

namespace FASTER.MotorPool.Business.NameValue
{
    /// <summary>
    /// Read-only list of ID and name pairs, filled by the data access of the bundle that carries it.
    /// </summary>
    [Serializable]
    public class UserLocationNVList : NameValueListBase<int, string>
    {
        private UserLocationNVList()
        { /* require use of the data portal */ }
    }
}
