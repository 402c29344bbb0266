/*
 * Checks that AddItem stores an item in the list, while the list's own Add throws
 * NotSupportedException.
 */
using System;
using FASTER.MotorPool.Business.Info;
using Xunit;

namespace FASTER.MotorPool.Tests
{
    public class ExistingKeyperAssetInfoListTests
    {
        [Fact]
        public void AddItemAddsToTheListAndLeavesItReadOnly()
        {
            var list = new ExistingKeyperAssetInfoList();
            var item = new ExistingKeyperAssetInfo();

            list.AddItem(item);

            Assert.Same(item, Assert.Single(list));
            // The public Add is refused even though AddItem just succeeded.
            Assert.Throws<NotSupportedException>(() => list.Add(new ExistingKeyperAssetInfo()));
        }
    }
}
