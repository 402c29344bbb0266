using System;
using Csla;
using Csla.Serialization;
using Csla.Serialization.Mobile;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    public class ExistingKeyperAssetInfo : ReadOnlyBase<ExistingKeyperAssetInfo>
    {
        public static readonly PropertyInfo<string> AssetNumberProperty = RegisterProperty<string>(p => p.AssetNumber);
        public string AssetNumber
        {
            get { return GetProperty<string>(AssetNumberProperty); }
        }

        public static readonly PropertyInfo<string> SerialNumberProperty = RegisterProperty<string>(p => p.SerialNumber);
        public string SerialNumber
        {
            get { return GetProperty<string>(SerialNumberProperty); }
        }
    }
}
