/*
 * Read-only record of one logged email: the reservation and template it came from, sender and
 * recipients, body, sent flag, and who created it and when. The data-access class named in
 * ObjectFactory creates and loads it, and it is the item type of EmailLogInfoList. Every property
 * has only a getter, so nothing changes after loading. The ObjectCache attribute asks for caching
 * by criteria with user scope. CanGetObject exposes a permission check for callers to consult;
 * nothing in the class calls it.
 */
using Csla;
using System.Data.SqlClient;
using System;
using FASTER.MotorPool.Common;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Core;
using FASTER.MotorPool.ObjectCache;
using System.Reflection;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailLogInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(CacheByCriteria = true, Scope = CacheScope.User)]
    public class EmailLogInfo : ReadOnlyBase<EmailLogInfo>
    {
        #region Properties/Fields

        public static readonly PropertyInfo<int> EmailLogIDProperty = RegisterProperty<int>(p => p.EmailLogID);
        public int EmailLogID
        {
            get { return GetProperty<int>(EmailLogIDProperty); }
        }

        /// <summary>
        /// Nullable, so a log entry with no reservation reads as null rather than 0.
        /// </summary>
        public static readonly PropertyInfo<int?> ReservationIDProperty = RegisterProperty<int?>(p => p.ReservationID);
        public int? ReservationID
        {
            get { return GetProperty<int?>(ReservationIDProperty); }
        }

        public static readonly PropertyInfo<int> EmailTemplateIDProperty = RegisterProperty<int>(p => p.EmailTemplateID);
        public int EmailTemplateID
        {
            get { return GetProperty<int>(EmailTemplateIDProperty); }
        }

        /// <summary>
        /// Holds the purpose as loaded text; it is not looked up from EmailTemplateID in this
        /// class.
        /// </summary>
        public static readonly PropertyInfo<string> EmailTemplatePurposeProperty = RegisterProperty<string>(p => p.EmailTemplatePurpose);
        public string EmailTemplatePurpose
        {
            get { return GetProperty<string>(EmailTemplatePurposeProperty); }
        }

        /// <summary>
        /// Date and CreatedDateTime are separate nullable timestamps, each null when the factory
        /// loads no value.
        /// </summary>
        public static readonly PropertyInfo<DateTime?> DateProperty = RegisterProperty<DateTime?>(p => p.Date);
        public DateTime? Date
        {
            get { return GetProperty<DateTime?>(DateProperty); }
        }

        public static readonly PropertyInfo<string> EmailFromProperty = RegisterProperty<string>(p => p.EmailFrom);
        public string EmailFrom
        {
            get { return GetProperty<string>(EmailFromProperty); }
        }

        /// <summary>
        /// To, CC and BCC are each kept as one string exactly as loaded; this class does no
        /// splitting into separate addresses.
        /// </summary>
        public static readonly PropertyInfo<string> EmailToProperty = RegisterProperty<string>(p => p.EmailTo);
        public string EmailTo
        {
            get { return GetProperty<string>(EmailToProperty); }
        }

        public static readonly PropertyInfo<string> EmailCCProperty = RegisterProperty<string>(p => p.EmailCC);
        public string EmailCC
        {
            get { return GetProperty<string>(EmailCCProperty); }
        }

        public static readonly PropertyInfo<string> EmailBCCProperty = RegisterProperty<string>(p => p.EmailBCC);
        public string EmailBCC
        {
            get { return GetProperty<string>(EmailBCCProperty); }
        }

        public static readonly PropertyInfo<string> EmailBodyProperty = RegisterProperty<string>(p => p.EmailBody);
        public string EmailBody
        {
            get { return GetProperty<string>(EmailBodyProperty); }
        }

        /// <summary>
        /// A bool, so an entry whose send state was never loaded reads as false.
        /// </summary>
        public static readonly PropertyInfo<bool> IsEmailSentProperty = RegisterProperty<bool>(p => p.IsEmailSent);
        public bool IsEmailSent
        {
            get { return GetProperty<bool>(IsEmailSentProperty); }
        }

        /// <summary>
        /// CreatedUserID and UserID are separate numbers, and FullName is a loaded string with no
        /// link to either in this class.
        /// </summary>
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(p => p.CreatedUserID);
        public int CreatedUserID
        {
            get { return GetProperty<int>(CreatedUserIDProperty); }
        }

        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get { return GetProperty<int>(UserIDProperty); }
        }

        public static readonly PropertyInfo<DateTime?> CreatedDateTimeProperty = RegisterProperty<DateTime?>(p => p.CreatedDateTime);
        public DateTime? CreatedDateTime
        {
            get { return GetProperty<DateTime?>(CreatedDateTimeProperty); }
        }

        public static readonly PropertyInfo<string> FullNameProperty = RegisterProperty<string>(p => p.FullName);
        public string FullName
        {
            get { return GetProperty<string>(FullNameProperty); }
        }


        /// <summary>
        /// Checked on every read, so a permission change shows up at the next access;
        /// EmailLogInfoList.CanListViewObject checks the same permission name.
        /// </summary>
        public bool CanGetObject
        {
            get
            {
                return Security.HasAccessPermission("SetupEmailLogListView");
            }
        }

        #endregion

        #region Constructor and Factory methods
        /// <summary>
        /// Private, so only the data portal's factory creates instances.
        /// </summary>
        private EmailLogInfo() { }
        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
