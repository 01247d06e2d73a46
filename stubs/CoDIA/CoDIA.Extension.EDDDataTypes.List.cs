// Stand-in for the CoDIA library (CoDIA.Extension.EDDDataTypes.List), written from this project's callers.
using System.Collections;
using System.Collections.Generic;
using CoDIA.Extension.EDDDataTypes.ListItem;

namespace CoDIA.Extension.EDDDataTypes.List
{
    /// <summary>
    /// The list of enumeration entries of an enumerated device variable; callers walk it with
    /// foreach, one enumeration entry (IEnumListItem) per entry.
    /// </summary>
    public interface IEnumItemsList : IEnumerable
    {
    }

    /// <summary>The entries of an enumerated variable, in list order.</summary>
    public class EnumItemsList : global::CoDIA.Extension.BasicDataTypes.BasicLists.EDDListType, IEnumItemsList, IEnumerable<IEnumListItem>
    {
        private readonly List<IEnumListItem> _Items;

        public EnumItemsList(params IEnumListItem[] items)
        {
            _Items = new List<IEnumListItem>(items ?? new IEnumListItem[0]);
        }

        public int Count { get { return _Items.Count; } }

        public IEnumListItem this[int index] { get { return _Items[index]; } }

        /// <summary>The entries, in list order, as a plain object array.</summary>
        public override object BoxedValue
        {
            get { return _Items.ConvertAll<object>(item => item).ToArray(); }
        }

        /// <summary>The entry with value <paramref name="value"/>, or null.</summary>
        public IEnumListItem FindByValue(uint value)
        {
            foreach (IEnumListItem item in _Items)
            {
                if (item.Value == value)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>Position of the entry with value <paramref name="value"/>, -1 if none.</summary>
        public int IndexOfValue(uint value)
        {
            for (int i = 0; i < _Items.Count; i++)
            {
                if (_Items[i].Value == value)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>The entries whose value is <paramref name="value"/> (none if it is not listed).</summary>
        public IEnumListItem[] GetItems(uint value)
        {
            return _Items.FindAll(item => item.Value == value).ToArray();
        }

        /// <summary>All entries, in list order.</summary>
        public IEnumListItem[] GetCompleteList()
        {
            return _Items.ToArray();
        }

        protected override IEnumerator GetListEnumerator() { return _Items.GetEnumerator(); }

        public IEnumerator<IEnumListItem> GetEnumerator() { return _Items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _Items.GetEnumerator(); }
    }

    /// <summary>The bits of a bit-enumerated variable.</summary>
    public class BitEnumItemsList : global::CoDIA.Extension.BasicDataTypes.BasicLists.EDDListType, IEnumerable<IBitEnumListItem>
    {
        private readonly List<IBitEnumListItem> _Items;

        public BitEnumItemsList(params IBitEnumListItem[] items)
        {
            _Items = new List<IBitEnumListItem>(items ?? new IBitEnumListItem[0]);
        }

        public int Count { get { return _Items.Count; } }

        public IBitEnumListItem this[int index] { get { return _Items[index]; } }

        /// <summary>OR of every bit of the list.</summary>
        public uint Mask
        {
            get
            {
                uint mask = 0;
                foreach (IBitEnumListItem item in _Items)
                {
                    mask |= item.Value;
                }
                return mask;
            }
        }

        /// <summary>The bits set in <paramref name="value"/>, in list order.</summary>
        public IBitEnumListItem[] GetItems(uint value)
        {
            return _Items.FindAll(item => item.Value != 0 && (value & item.Value) == item.Value).ToArray();
        }

        protected override IEnumerator GetListEnumerator() { return _Items.GetEnumerator(); }

        public IEnumerator<IBitEnumListItem> GetEnumerator() { return _Items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _Items.GetEnumerator(); }
    }
}
