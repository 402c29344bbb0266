/*
 * Read-only list of StateInfo items for one country, fetched through the data portal.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside StateInfoListDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.StateInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class StateInfoList : ReadOnlyListBase<StateInfoList, StateInfo>
    {
        private StateInfoList()
        {
        }

        /// <summary>
        /// Passes the country ID to Fetch unchanged, with no check for zero or negative values.
        /// </summary>
        public static StateInfoList Get(int countryID)
        {
            return new DataPortal<StateInfoList>().Fetch(countryID);
        }
    }
}
