/*
 * Read-only list of EmailLogInfo entries matching an EmailLogCriteria search, fetched through the
 * data portal and the factory named in ObjectFactory, and marked for caching by criteria with user
 * scope.
 */
using System;
using Csla;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailLogInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(CacheByCriteria = true, Scope = CacheScope.User)]
    public class EmailLogInfoList : ReadOnlyListBase<EmailLogInfoList, EmailLogInfo>
    {

        /// <summary>
        /// Uses the same permission name as EmailLogInfo.CanGetObject, and is checked anew on each
        /// read.
        /// </summary>
        public bool CanListViewObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmailLogListView");
            }
        }
        #region Constructor and Factory methods

        private EmailLogInfoList() { }

        /// <summary>
        /// The criteria object is passed unchanged, and the factory does the filtering.
        /// </summary>
        public static EmailLogInfoList GetList(EmailLogCriteria searchCriteria)
        {
            return DataPortal.Fetch<EmailLogInfoList>(searchCriteria);
        }
        
        #endregion
        
        #region DataPortal_XYZ

        #endregion
    }
}
