/*
 * Read-only list of EmailTemplatePurposeInfo items marked for application-scope caching; it
 * declares no factory method, and its private constructor leaves creation to the data portal and
 * the named factory.
 */
using System;
using Csla;
using System.Data.SqlClient;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailTemplatePurposeInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(Scope = ObjectCache.CacheScope.Application)]
    public class EmailTemplatePurposeInfoList : ReadOnlyListBase<EmailTemplatePurposeInfoList, EmailTemplatePurposeInfo>
    {
        #region Constructor and Factory methods

        private EmailTemplatePurposeInfoList() { }

        #endregion
        #region DataPortal_XYZ

        #endregion
    }
}
