using System;
using Csla;

namespace FASTER.MotorPool.Business.NameValue
{
    /// <summary>
    /// Read-only list of ID and name pairs, filled by the data access of the bundle that carries it.
    /// </summary>
    [Serializable]
    public class AssetSiteNVList : NameValueListBase<int, string>
    {
        private AssetSiteNVList()
        { /* require use of the data portal */ }
    }
}
