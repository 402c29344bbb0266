/*
 * Read-only CSLA list of ExistingKeyperAssetInfo items that can still grow through AddItem.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Serialization.Mobile;

namespace FASTER.MotorPool.Business.Info
{
    [Serializable]
    public class ExistingKeyperAssetInfoList : ReadOnlyListBase<ExistingKeyperAssetInfoList, ExistingKeyperAssetInfo>
    {
        public void AddItem(ExistingKeyperAssetInfo existingKeyperAssetInfo)
        {
            // Add is refused while IsReadOnly is true, so the flag is lifted for the one call and
            // then restored.
            this.IsReadOnly = false;
            this.Add(existingKeyperAssetInfo);
            this.IsReadOnly = true;
        }
    }
}
