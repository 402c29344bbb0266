/*
 * Read-only list of ReasonInfo items fetched by ReasonCriteria through the CSLA data portal, which
 * hands the work to the data access type named in ObjectFactory. Four properties expose permission
 * checks that callers can consult before offering add, edit, delete or list actions, but GetList
 * does not consult them itself.
 */
using System;

using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside ReasonInfoListDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ReasonInfoListDal,FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria = true)]
    public class ReasonInfoList : ReadOnlyListBase<ReasonInfoList, ReasonInfo>
    {
        #region Security
        /// <summary>
        /// Each permission property calls Security on every read and stores nothing, so a change in
        /// the user's rights shows up on the next read.
        /// </summary>
        public bool CanAddObject
        {
            get
            {
                return Security.HasAccessPermission("SetupReasonAdd");
            }
        }

        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupReasonEdit");
            }
        }

        public bool CanDeleteObject
        {
            get
            {
                return Security.HasAccessPermission("SetupReasonDelete");
            }
        }

        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupReasonsListView");
            }
        }
        #endregion

        #region Factory Methods
        private ReasonInfoList()
        {
        }

        /// <summary>
        /// Passes the criteria object unchanged to the data portal's Fetch, with no null check
        /// here.
        /// </summary>
        public static ReasonInfoList GetList(ReasonCriteria reasonCriteria)
        {
            return new DataPortal<ReasonInfoList>().Fetch(reasonCriteria);
        }
        #endregion
    }
}
