// Stand-in for CSLA .NET's read-only list bases: ordered lists that refuse changes while read-only,
// as a fetched list is, and the name/value lists built on them.
using System;
using System.Collections.ObjectModel;

namespace Csla.Core
{
    internal interface IReadOnlyState
    {
        bool IsReadOnly { get; set; }
    }
}

namespace Csla
{
    [Serializable]
    public abstract class ReadOnlyListBase<T, C> : Collection<C>, Core.IReadOnlyState where T : ReadOnlyListBase<T, C>
    {
        protected bool IsReadOnly { get; set; } = true;

        bool Core.IReadOnlyState.IsReadOnly
        {
            get => IsReadOnly;
            set => IsReadOnly = value;
        }

        protected override void InsertItem(int index, C item)
        {
            if (IsReadOnly)
                throw new NotSupportedException("The list is read-only.");
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, C item)
        {
            if (IsReadOnly)
                throw new NotSupportedException("The list is read-only.");
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (IsReadOnly)
                throw new NotSupportedException("The list is read-only.");
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (IsReadOnly)
                throw new NotSupportedException("The list is read-only.");
            base.ClearItems();
        }
    }

    /// <summary>
    /// This list holds only its pairs. CSLA .NET's NameValueListBase also looks up a value by its
    /// key and a key by its value, and tells whether a key is present.
    /// </summary>
    [Serializable]
    public abstract class NameValueListBase<K, V> : ReadOnlyListBase<NameValueListBase<K, V>, NameValueListBase<K, V>.NameValuePair>
    {
        [Serializable]
        public class NameValuePair
        {
            public NameValuePair(K key, V value)
            {
                Key = key;
                Value = value;
            }

            public K Key { get; }
            public V Value { get; }
        }
    }
}
