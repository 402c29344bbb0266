using Csla;
using System;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// Public constructor lets callers build the list directly.
    /// </summary>
    [Serializable()]
    public class ForeignKeyInfoList:
    ReadOnlyListBase<ForeignKeyInfoList, ForeignKeyInfo>

    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ForeignKeyInfoList">ForeignKeyInfoList</see> class.
        /// </summary>
        public ForeignKeyInfoList()
        { 
        }
        #endregion
    }
}
