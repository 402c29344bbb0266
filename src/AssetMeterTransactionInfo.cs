/*
 * Holds one meter reading transaction as a read-only CSLA object: the reading, its date, source,
 * validity and override flags, and audit fields for who created and changed it. Every value is a
 * managed property read through GetProperty and has no setter, so the data-access factory named in
 * the attribute fills it during a data portal fetch. It is the item type of
 * AssetMeterTransactionInfoList.
 */
using System;
using Csla;
using Csla.Server;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    [ObjectFactory("FASTER.MotorPool.DataAccess.AssetMeterTransactionInfoDal, FASTER.MotorPool.DataAccess")]
    public class AssetMeterTransactionInfo : ReadOnlyBase<AssetMeterTransactionInfo>
    {
        #region Properties

        public int MeterTransactionID
        {
            get { return GetProperty(MeterTransactionIDProperty); }
        }
        /// <summary>
        /// The lambda form of RegisterProperty derives the property name from the expression, so it
        /// stays in step with the property if the property is renamed.
        /// </summary>
        public static readonly PropertyInfo<int> MeterTransactionIDProperty = RegisterProperty<int>(c => c.MeterTransactionID);

        public int MeterID
        {
            get { return GetProperty(MeterIDProperty); }
        }
        public static readonly PropertyInfo<int> MeterIDProperty = RegisterProperty<int>(c => c.MeterID);

        public int MeterSourceID
        {
            get { return GetProperty(MeterSourceIDProperty); }
        }
        public static readonly PropertyInfo<int> MeterSourceIDProperty = RegisterProperty<int>(c => c.MeterSourceID);

        public int Reading
        {
            get { return GetProperty(ReadingProperty); }
        }
        public static readonly PropertyInfo<int> ReadingProperty = RegisterProperty<int>(c => c.Reading);

        /// <summary>
        /// DateTime is a value type, so an unloaded date reads as DateTime.MinValue rather than
        /// null; the same holds for the created and modified dates.
        /// </summary>
        public DateTime TransactionDate
        {
            get { return GetProperty(TransactionDateProperty); }
        }
        public static readonly PropertyInfo<DateTime> TransactionDateProperty = RegisterProperty<DateTime>(c => c.TransactionDate);

        /// <summary>
        /// This is a value loaded with the transaction's data, not the result of any rule checking
        /// on this object.
        /// </summary>
        public bool IsValid
        {
            get { return GetProperty(IsValidProperty); }
        }
        public static readonly PropertyInfo<bool> IsValidProperty = RegisterProperty<bool>(c => c.IsValid);

        public bool IsOverride
        {
            get { return GetProperty(IsOverrideProperty); }
        }
        public static readonly PropertyInfo<bool> IsOverrideProperty = RegisterProperty<bool>(c => c.IsOverride);

        public int DepartmentID
        {
            get { return GetProperty(DepartmentIDProperty); }
        }
        public static readonly PropertyInfo<int> DepartmentIDProperty = RegisterProperty<int>(c => c.DepartmentID);

        /// <summary>
        /// Offset is stored as loaded; this type computes no adjusted reading from it.
        /// </summary>
        public int Offset
        {
            get { return GetProperty(OffsetProperty); }
        }
        public static readonly PropertyInfo<int> OffsetProperty = RegisterProperty<int>(c => c.Offset);

        public DateTime CreatedDate
        {
            get { return GetProperty(CreatedDateProperty); }
        }
        public static readonly PropertyInfo<DateTime> CreatedDateProperty = RegisterProperty<DateTime>(c => c.CreatedDate);

        public DateTime ModifiedDate
        {
            get { return GetProperty(ModifiedDateProperty); }
        }
        public static readonly PropertyInfo<DateTime> ModifiedDateProperty = RegisterProperty<DateTime>(c => c.ModifiedDate);

        public int CreatedUserID
        {
            get { return GetProperty(CreatedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> CreatedUserIDProperty = RegisterProperty<int>(c => c.CreatedUserID);

        public int ModifiedUserID
        {
            get { return GetProperty(ModifiedUserIDProperty); }
        }
        public static readonly PropertyInfo<int> ModifiedUserIDProperty = RegisterProperty<int>(c => c.ModifiedUserID);

        public string CreatedFullName
        {
            get { return GetProperty(CreatedFullNameProperty); }
        }
        public static readonly PropertyInfo<string> CreatedFullNameProperty = RegisterProperty<string>(c => c.CreatedFullName);

        public string ModifiedFullName
        {
            get { return GetProperty(ModifiedFullNameProperty); }
        }
        public static readonly PropertyInfo<string> ModifiedFullNameProperty = RegisterProperty<string>(c => c.ModifiedFullName);

        public string SourceDesc
        {
            get { return GetProperty(SourceDescProperty); }
        }
        /// <summary>
        /// Unlike the other registrations, this overload passes the owning type and the name as
        /// literal strings. Renaming the SourceDesc property without updating both strings leaves
        /// the registration pointing at the old name. The second string is the friendly name.
        /// </summary>
        public static readonly PropertyInfo<string> SourceDescProperty = RegisterProperty<string>(typeof(AssetMeterTransactionInfo), new PropertyInfo<string>("SourceDesc", "SourceDesc"));

        #endregion //Properties

        /// <summary>
        /// Private so callers cannot create instances directly; only the data portal factory can.
        /// </summary>
        private AssetMeterTransactionInfo() { }

    }
}
