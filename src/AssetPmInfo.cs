/*
 * Carries one PM schedule entry for an asset. Unlike the read-only Info types, it derives from
 * BusinessBase. Pm, PmLength, PmCycleType and the due values can be changed through SetProperty,
 * while AssetId and PmDesc stay read-only. Values are loaded by the data-access factory named in
 * the attribute.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetPmInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetPmInfo : BusinessBase<AssetPmInfo>
    {
        #region Properties

        public int AssetId
        {
            get { return (GetProperty(AssetIDProperty)); }
        }
        /// <summary>
        /// The registered name comes from the lambda, so it is AssetId even though the field is
        /// spelled AssetIDProperty.
        /// </summary>
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetId);

        public string Pm
        {
            get { return GetProperty(PmProperty); }
            // SetProperty runs the BusinessBase authorization and rule checks and marks the object
            // changed, which a direct load would not.
            set { SetProperty(PmProperty, value); }
        }
        public static readonly PropertyInfo<string> PmProperty = RegisterProperty<string>(p => p.Pm);

        public int PmLength
        {
            get { return GetProperty(PmLengthProperty); }
            set { SetProperty(PmLengthProperty, value); }
        }
        public static readonly PropertyInfo<int> PmLengthProperty = RegisterProperty<int>(p => p.PmLength);

        public string PmCycleType
        {
            get { return GetProperty(PmCycleTypeProperty); }
            set { SetProperty(PmCycleTypeProperty, value); }
        }
        public static readonly PropertyInfo<string> PmCycleTypeProperty = RegisterProperty<string>(p => p.PmCycleType);

        /// <summary>
        /// Due values are held as strings, so no date parsing or comparison happens here.
        /// </summary>
        public string PreviousDue
        {
            get { return GetProperty(PreviousDueProperty); }
            set { SetProperty(PreviousDueProperty, value); }
        }
        public static readonly PropertyInfo<string> PreviousDueProperty = RegisterProperty<string>(p => p.PreviousDue);

        public string NextDue
        {
            get { return GetProperty(NextDueProperty); }
            set { SetProperty(NextDueProperty, value); }
        }
        public static readonly PropertyInfo<string> NextDueProperty = RegisterProperty<string>(p => p.NextDue);

        public string PmDesc
        {
            get { return GetProperty(PmDescProperty); }
        }
        public static readonly PropertyInfo<string> PmDescProperty = RegisterProperty<string>(p => p.PmDesc);

        #endregion //Properties

        private AssetPmInfo()
        { }
    }
}
