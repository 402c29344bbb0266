/*
 * Read-only list of EmailTemplateInfo items matching an EmailTemplateCriteria, fetched through the
 * data portal and the factory named in ObjectFactory, and marked for caching with user scope. Its
 * two permission properties use the same names as those on EmailTemplateInfo.
 */
using System;
using Csla;
using System.Data.SqlClient;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailTemplateInfoListDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(Scope = ObjectCache.CacheScope.User)]
    public class EmailTemplateInfoList : ReadOnlyListBase<EmailTemplateInfoList, EmailTemplateInfo>
    {
        public bool CanEditObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmailTemplateEdit");
            }
        }

        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmailTemplateListView");
            }
        }

        #region Constructor and Factory methods

        private EmailTemplateInfoList() { }

        /// <summary>
        /// The criteria object is passed unchanged, and the factory does the filtering.
        /// </summary>
        public static EmailTemplateInfoList GetList(EmailTemplateCriteria criteria)
        {
            return DataPortal.Fetch<EmailTemplateInfoList>(criteria) as EmailTemplateInfoList;
        }

        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
