/*
 * Editable CSLA business object for one email database field linked to an email template purpose.
 * The data-access class named in ObjectFactory creates and loads it. The ID and RowStamp can only
 * be read, while the field text and purpose ID have setters. Each set reruns the validation rules
 * added in AddBusinessRules, so the object's validity follows the current text. The ObjectCache
 * attribute marks it for caching by criteria, and no factory method is declared here.
 */
using System;
using Csla;
using System.Reflection;
using System.Data.SqlClient;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [Csla.Server.ObjectFactory("FASTER.MotorPool.DataAccess.EmailDBFieldInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache.ObjectCache(CacheByCriteria = true)]
    public class EmailDBFieldInfo : BusinessBase<EmailDBFieldInfo>
    {
        #region Property/Fields
        /// <summary>
        /// These titles are passed to RegisterProperty as friendly names, which CSLA shows in rule
        /// messages instead of the raw property name.
        /// </summary>
        private const string _emailDBFieldIDTitle = "Email DBField ID";
        private const string _emailTemplatePurposeIDTitle = "Email Template Purpose ID";
        private const string _emailDBFieldTitle = "Email DBField";

        public static readonly PropertyInfo<int> EmailDBFieldIDProperty =
            RegisterProperty<int>(p => p.EmailDBFieldID, _emailDBFieldIDTitle);
        public int EmailDBFieldID
        {
            get { return GetProperty<int>(EmailDBFieldIDProperty); }
        }

        public static readonly PropertyInfo<string> EmailDBFieldProperty =
            RegisterProperty<string>(p => p.EmailDBField, _emailDBFieldTitle);
        public string EmailDBField
        {
            get { return GetProperty<string>(EmailDBFieldProperty); }
            // SetProperty marks the object dirty and reruns the rules on this property, so
            // assigning a value longer than 50 characters makes IsValid false.
            set { SetProperty<string>(EmailDBFieldProperty, value); }
        }

        public static readonly PropertyInfo<int> EmailTemplatePurposeIDProperty =
            RegisterProperty<int>(p => p.EmailTemplatePurposeID, _emailTemplatePurposeIDTitle);
        public int EmailTemplatePurposeID
        {
            get { return GetProperty<int>(EmailTemplatePurposeIDProperty); }
            set { SetProperty<int>(EmailTemplatePurposeIDProperty, value); }
        }
        
        /// <summary>
        /// The two attributes below hide this from designers and IntelliSense; with no setter, only
        /// the factory's loading gives it a value.
        /// </summary>
        public static readonly PropertyInfo<byte[]> RowStampProperty = RegisterProperty<byte[]>(c => c.RowStamp);
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public byte[] RowStamp
        {
            get { return GetProperty<byte[]>(RowStampProperty); }
        }
        #endregion

        #region Business Rules
        /// <summary>
        /// Calls the base first to keep inherited rules, then adds two on EmailDBField: Required
        /// rejects null or empty text, and MaxLength allows up to 50 characters, so 50 passes and
        /// 51 breaks the rule.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            BusinessRules.AddRule(new Required(EmailDBFieldProperty));
            BusinessRules.AddRule(new MaxLength(EmailDBFieldProperty, 50));
        }
        #endregion

        #region Constructor and Factory methods
        /// <summary>
        /// Private, so only the data portal's factory creates instances.
        /// </summary>
        private EmailDBFieldInfo() { }
        #endregion

        #region DataPortal_XYZ

        #endregion
    }
}
