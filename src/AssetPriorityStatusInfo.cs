/*
 * Represents one asset priority as read-only data: an identifier, its text, an obsolete flag and
 * an order sequence. The factory named in ObjectFactory loads the values, because the class has
 * only getters and a private constructor. AddBusinessRules attaches a Required rule to the
 * priority text.
 */
using System;
using System.Data.SqlTypes;
using Csla;
using Csla.Server;
using Csla.Serialization;
using FASTER.MotorPool.ObjectCache;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.Resource;
using Csla.Rules;
using Csla.Rules.CommonRules;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetPriorityStatusInfoDal, FASTER.MotorPool.DataAccess")]
    [ObjectCache(CacheByCriteria=true)]
    public class AssetPriorityStatusInfo : ReadOnlyBase<AssetPriorityStatusInfo>
    {
        public static readonly PropertyInfo<Int32> AssetPriorityIDProperty = RegisterProperty<Int32>(p => p.AssetPriorityID);
        public Int32 AssetPriorityID
        {
            get { return GetProperty(AssetPriorityIDProperty); }
        }

        public static readonly PropertyInfo<String> AssetPriorityProperty = RegisterProperty<String>(p => p.AssetPriority);
        public String AssetPriority
        {
            get { return GetProperty(AssetPriorityProperty); }
        }

        public static readonly PropertyInfo<Boolean> IsObsoleteProperty =
        RegisterProperty<Boolean>(p => p.IsObsolete);
        public Boolean IsObsolete
        {
            get { return GetProperty(IsObsoleteProperty); }
        }

        public static readonly PropertyInfo<Int32> OrderSequenceProperty =
        RegisterProperty<Int32>(p => p.OrderSequence);
        public Int32 OrderSequence
        {
            get { return GetProperty(OrderSequenceProperty); }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // The message joins the AssetPriority and Required resource strings with a single
            // space, which gives the label followed by the required wording.
            BusinessRules.AddRule(new Required(AssetPriorityProperty) { MessageText = string.Format("{0} {1}", StringResource.AssetPriority, StringResource.Required) });
        }

        /// <summary>
        /// Because this constructor is private, instances come only through the data portal and its
        /// factory.
        /// </summary>
        private AssetPriorityStatusInfo()
        {
            /* require use of factory method */
        }
    }
}
