/*
 * Read-only list of EmailDBFieldInfo items for one email template purpose, fetched through the
 * data portal and the factory named in ObjectFactory, and marked for caching by criteria.
 */
using System;
using Csla;
using System.Data.SqlClient;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailDBFieldInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(CacheByCriteria = true)]
    public class EmailDBFieldInfoList : ReadOnlyListBase<EmailDBFieldInfoList, EmailDBFieldInfo>
    {
        #region Constructor and Factory methods

        private EmailDBFieldInfoList() { }

        /// <summary>
        /// The nullable ID is passed unchanged as the fetch criteria, so a null reaches the factory
        /// as is.
        /// </summary>
        public static EmailDBFieldInfoList GetListByEmailTemplatePurposeID(int? emailTemplatePurposeID)
        {
            return DataPortal.Fetch<EmailDBFieldInfoList>(emailTemplatePurposeID);
        }

        #endregion

        #region DataPortal_XYZ

        #endregion

    }
}
