/*
 * Editable CSLA object for one email template purpose: an ID that can only be read, the purpose
 * text and an admin-email flag. The data-access class named in ObjectFactory loads the values, and
 * the ObjectCache attribute sets application scope. The rules added in AddBusinessRules check the
 * text each time it is set.
 */
using System;
using Csla;
using System.Reflection;
using System.Data.SqlClient;
using FASTER.MotorPool.Common;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Core;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailTemplatePurposeInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(Scope = ObjectCache.CacheScope.Application)]
    public class EmailTemplatePurposeInfo : BusinessBase<EmailTemplatePurposeInfo>
    {
        #region Property/Fields

        public static readonly PropertyInfo<int> EmailTemplatePurposeIDProperty = RegisterProperty<int>(p => p.EmailTemplatePurposeID);
        public int EmailTemplatePurposeID
        {
            get { return GetProperty<int>(EmailTemplatePurposeIDProperty); }
        }

        /// <summary>
        /// The field name differs from the property: registration uses EmailTemplatePurposeText,
        /// and the getter, setter and both rules all go through this field.
        /// </summary>
        public static readonly PropertyInfo<string> EmailTemplatePurposeProperty = RegisterProperty<string>(p => p.EmailTemplatePurposeText);
        public string EmailTemplatePurposeText
        {
            get { return GetProperty<string>(EmailTemplatePurposeProperty); }
            set { SetProperty<string>(EmailTemplatePurposeProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsAdminEmailProperty = RegisterProperty<bool>(p => p.IsAdminEmail);
        public bool IsAdminEmail
        {
            get { return GetProperty<bool>(IsAdminEmailProperty); }
            set { SetProperty<bool>(IsAdminEmailProperty, value); }
        }

        #endregion

        #region Business Rules
        /// <summary>
        /// Keeps inherited rules first; then null or empty text breaks Required, and text of 51
        /// characters breaks MaxLength while 50 passes.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            BusinessRules.AddRule(new Required(EmailTemplatePurposeProperty));
            BusinessRules.AddRule(new MaxLength(EmailTemplatePurposeProperty, 50));
        }
        #endregion


        #region Constructor and Factory methods
        private EmailTemplatePurposeInfo() { }
        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
