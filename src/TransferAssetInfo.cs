/*
 * Read-only record of one asset transfer between locations. It holds the asset's ID and number, a
 * history ID, the old and new location IDs with their names, and the time the move takes effect.
 * There is no factory method, so the data access type named in ObjectFactory fills it when the
 * data portal fetch is made from outside.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Server;
using FASTER.MotorPool.ObjectCache;

namespace FASTER.MotorPool.Business.Info
{
    /// <summary>
    /// NOTE: Do not change code available inside TransferAssetInfoDal.cs file.
    /// </summary>
    [Serializable()]
    [ObjectFactory("FASTER.MotorPool.DataAccess.TransferAssetInfoDal,FASTER.MotorPool.DataAccess")]
    public class TransferAssetInfo : ReadOnlyBase<TransferAssetInfo>
    {
        #region Properties
        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);
        public int AssetID
        {
            get { return GetProperty(AssetIDProperty); }
        }

        public static readonly PropertyInfo<int> HistoryIDProperty = RegisterProperty<int>(p => p.HistoryID);
        public int HistoryID
        {
            get { return GetProperty(HistoryIDProperty); }
        }

        public static readonly PropertyInfo<string> AssetNumberProperty = RegisterProperty<string>(p => p.AssetNumber);
        public string AssetNumber
        {
            get { return GetProperty(AssetNumberProperty); }
        }

        /// <summary>
        /// Location IDs are non-nullable ints, so an ID that is never loaded reads as 0, and a
        /// stored 0 cannot be told apart from an unloaded value.
        /// </summary>
        public static readonly PropertyInfo<int> OldLocationIDProperty = RegisterProperty<int>(p => p.OldLocationID);
        public int OldLocationID
        {
            get { return GetProperty(OldLocationIDProperty); }
        }

        public static readonly PropertyInfo<int> NewLocationIDProperty = RegisterProperty<int>(p => p.NewLocationID);
        public int NewLocationID
        {
            get { return GetProperty(NewLocationIDProperty); }
        }

        /// <summary>
        /// Names are stored alongside the IDs rather than looked up here, so they show whatever was
        /// loaded with the record.
        /// </summary>
        public static readonly PropertyInfo<string> OldLocationNameProperty = RegisterProperty<string>(p => p.OldLocationName);
        public string OldLocationName
        {
            get { return GetProperty(OldLocationNameProperty); }
        }

        public static readonly PropertyInfo<string> NewLocationNameProperty = RegisterProperty<string>(p => p.NewLocationName);
        public string NewLocationName
        {
            get { return GetProperty(NewLocationNameProperty); }
        }

        /// <summary>
        /// Plain DateTime with no time zone handling in this class, so its Kind is whatever the
        /// loader supplied.
        /// </summary>
        public static readonly PropertyInfo<DateTime> EffectiveDateTimeProperty = RegisterProperty<DateTime>(p => p.EffectiveDateTime);
        public DateTime EffectiveDateTime
        {
            get { return GetProperty(EffectiveDateTimeProperty); }
        }
        #endregion

        /// <summary>
        /// Private, so only the data portal's factory creates instances.
        /// </summary>
        private TransferAssetInfo()
        {
        }
    }
}
