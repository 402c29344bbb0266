/*
 * Carries one SA schedule entry for an asset, with the same shape as AssetPmInfo plus a SaId. It
 * derives from BusinessBase, so callers can change Sa, SaLength, SaCycleType and the due values
 * through SetProperty. AssetId and SaId are read-only. The data-access factory named in the
 * attribute fills it.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetSaInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetSaInfo : BusinessBase<AssetSaInfo>
    {
        #region Properties

        public int AssetId
        {
            get { return GetProperty(AssetIDProperty); }
        }
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetId);

        public int SaId
        {
            get { return GetProperty(SaIDProperty); }
        }
        /// <summary>
        /// As with AssetId, the registered name is SaId, taken from the lambda rather than from the
        /// field's spelling.
        /// </summary>
        public static readonly PropertyInfo<int> SaIDProperty = RegisterProperty<int>(p => p.SaId);

        public string Sa
        {
            get { return GetProperty(SaProperty); }
            // Each setter goes through SetProperty, so writes are checked for permission, run any
            // business rules and mark the object dirty.
            set { SetProperty(SaProperty, value); }
        }
        public static readonly PropertyInfo<string> SaProperty = RegisterProperty<string>(p => p.Sa);

        public int SaLength
        {
            get { return (GetProperty(SaLengthProperty)); }
            set { SetProperty(SaLengthProperty, value); }
        }
        public static readonly PropertyInfo<int> SaLengthProperty = RegisterProperty<int>(p => p.SaLength);

        public string SaCycleType
        {
            get { return GetProperty(SaCycleTypeProperty); }
            set { SetProperty(SaCycleTypeProperty, value); }
        }
        public static readonly PropertyInfo<string> SaCycleTypeProperty = RegisterProperty<string>(p => p.SaCycleType);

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

        #endregion //Properties

        /// <summary>
        /// Private so only the data portal factory creates instances.
        /// </summary>
        private AssetSaInfo()
        { }
    }
}
