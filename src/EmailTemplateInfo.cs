/*
 * Read-only view of one email template: its purpose, To, CC and BCC addresses, subject, message,
 * last-change details, an obsolete flag and calendar-appointment options. The data-access class
 * named in ObjectFactory creates and loads it, and it is the item type of EmailTemplateInfoList.
 * The ObjectCache attribute sets user scope. CanEditObject and CanGetObject wrap two different
 * permission checks for callers to consult; no property here calls them itself.
 */
using System;
using Csla;
using System.Reflection;
using System.Data.SqlClient;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailTemplateInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(Scope = ObjectCache.CacheScope.User)]
    public class EmailTemplateInfo : ReadOnlyBase<EmailTemplateInfo>
    {
        #region Properties/Fields

        public static readonly PropertyInfo<int> EmailTemplateIDProperty = RegisterProperty<int>(p => p.EmailTemplateID);
        public int EmailTemplateID
        {
            get { return GetProperty<int>(EmailTemplateIDProperty); }
        }

        /// <summary>
        /// Nullable, so a template without a purpose ID reads as null; EmailTemplatePurpose holds
        /// the loaded text separately and is not derived from this ID here.
        /// </summary>
        public static readonly PropertyInfo<int?> EmailTemplatePurposeIDProperty = RegisterProperty<int?>(p => p.EmailTemplatePurposeID);
        public int? EmailTemplatePurposeID
        {
            get { return GetProperty<int?>(EmailTemplatePurposeIDProperty); }
        }

        public static readonly PropertyInfo<string> EmailTemplatePurposeProperty = RegisterProperty<string>(p => p.EmailTemplatePurpose);
        public string EmailTemplatePurpose
        {
            get { return GetProperty<string>(EmailTemplatePurposeProperty); }
        }

        public static readonly PropertyInfo<string> ToAddressProperty = RegisterProperty<string>(p => p.ToAddress);
        public string ToAddress
        {
            get { return GetProperty<string>(ToAddressProperty); }
        }

        public static readonly PropertyInfo<string> CCAddressProperty = RegisterProperty<string>(p => p.CCAddress);
        public string CCAddress
        {
            get { return GetProperty<string>(CCAddressProperty); }
        }

        public static readonly PropertyInfo<string> BCCAddressProperty = RegisterProperty<string>(p => p.BCCAddress);
        public string BCCAddress
        {
            get { return GetProperty<string>(BCCAddressProperty); }
        }

        public static readonly PropertyInfo<string> SubjectProperty = RegisterProperty<string>(p => p.Subject);
        public string Subject
        {
            get { return GetProperty<string>(SubjectProperty); }
        }

        public static readonly PropertyInfo<string> MessageProperty = RegisterProperty<string>(p => p.Message);
        public string Message
        {
            get { return GetProperty<string>(MessageProperty); }
        }

        /// <summary>
        /// ModifiedUserID, ModifiedBy and ModifiedDateTime are loaded independently; ModifiedBy is
        /// not looked up from the ID in this class.
        /// </summary>
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(p => p.ModifiedUserID);
        public int ModifiedUserID
        {
            get { return GetProperty<int>(ModifiedUserIDProperty); }
        }

        public static readonly PropertyInfo<string> ModifiedByProperty = RegisterProperty<string>(p => p.ModifiedBy);
        public string ModifiedBy
        {
            get { return GetProperty<string>(ModifiedByProperty); }
        }

        public static readonly PropertyInfo<DateTime?> ModifiedDateTimeProperty = RegisterProperty<DateTime?>(p => p.ModifiedDateTime);
        public DateTime? ModifiedDateTime
        {
            get { return GetProperty<DateTime?>(ModifiedDateTimeProperty); }
        }

        /// <summary>
        /// Only a flag: obsolete templates are still returned, and any filtering by it happens
        /// outside this class.
        /// </summary>
        public static readonly PropertyInfo<bool> IsObsoleteProperty = RegisterProperty<bool>(p => p.IsObsolete);
        public bool IsObsolete
        {
            get { return GetProperty<bool>(IsObsoleteProperty); }
        }

        /// <summary>
        /// IsIncludeCalendarAppointment and SendAppointmentFor are loaded side by side; nothing
        /// here ties a null SendAppointmentFor to the flag's value.
        /// </summary>
        public static readonly PropertyInfo<bool> IsIncludeCalendarAppointmentProperty = RegisterProperty<bool>(p => p.IsIncludeCalendarAppointment);
        public bool IsIncludeCalendarAppointment
        {
            get { return GetProperty<bool>(IsIncludeCalendarAppointmentProperty); }
        }

        public static readonly PropertyInfo<int?> SendAppointmentForProperty = RegisterProperty<int?>(p => p.SendAppointmentFor);
        public int? SendAppointmentFor
        {
            get { return GetProperty<int?>(SendAppointmentForProperty); }
        }

        /// <summary>
        /// EmailTemplateInfoList uses the same two permission names, so item and list check edit
        /// and view rights the same way.
        /// </summary>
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
        #endregion

        #region Constructor and Factory methods
        /// <summary>
        /// Private, so only the data portal's factory creates instances.
        /// </summary>
        private EmailTemplateInfo() { }
        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
