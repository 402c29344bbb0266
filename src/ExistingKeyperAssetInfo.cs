/*
 * Read-only CSLA item holding an asset number and a serial number; it is the element type of
 * ExistingKeyperAssetInfoList. Neither property has a setter, so callers cannot change either
 * value.
 */
using System;
using Csla;
using Csla.Server;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using FASTER.MotorPool.Common;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.ExistingKeyperAssetInfoDal, FASTER.MotorPool.DataAccess")]
    [global::FASTER.MotorPool.ObjectCache.ObjectCache(CacheByCriteria = true)]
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

        /// <summary>
        /// Public, unlike the private constructors of the other Info classes here, so instances can
        /// be created outside the data portal.
        /// </summary>
        public ExistingKeyperAssetInfo()
        {
            
        }
    }
}
