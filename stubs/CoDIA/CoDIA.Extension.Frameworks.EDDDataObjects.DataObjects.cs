// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects), written from this project's callers.
using System;
using System.Collections.Generic;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects
{
    /// <summary>Gives the entries of a menu.</summary>
    public interface IEDDMenuItemsListProvider
    {
        MenuListItem[] GetList();
    }

    /// <summary>Enumeration support shared by the enumerated data objects.</summary>
    public interface IEDDEnumeratedDataObject
    {
        EnumItemsList EnumList { get; set; }
    }

    /// <summary>Bit enumeration support shared by the bit-enumerated data objects.</summary>
    public interface IEDDBitEnumeratedDataObject
    {
        BitEnumItemsList BitEnumList { get; set; }
    }

    public class EDDU8DataObject : U8DataObject
    {
        public EDDU8DataObject() { }

        public EDDU8DataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    public class EDDU16DataObject : U16DataObject
    {
        public EDDU16DataObject() { }

        public EDDU16DataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    public class EDDU32DataObject : U32DataObject
    {
        public EDDU32DataObject() { }

        public EDDU32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    public class EDDI32DataObject : I32DataObject
    {
        public EDDI32DataObject() { }

        public EDDI32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    public class EDDFloatDataObject : FloatDataObject
    {
        public EDDFloatDataObject() { }

        public EDDFloatDataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    public class EDDStringASCIIDataObject : global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes.StringDataObject
    {
        public EDDStringASCIIDataObject() { }

        public EDDStringASCIIDataObject(AttributesProvider myAttributes) : base(myAttributes) { }
    }

    /// <summary>An 8-bit enumerated value.</summary>
    public class EDDEnumerated8DataObject : U8DataObject, IEDDEnumeratedDataObject
    {
        public EDDEnumerated8DataObject() { }

        public EDDEnumerated8DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public EnumItemsList EnumList { get; set; }

        /// <summary>Position of the current value in the enumeration (-1 if not listed).</summary>
        public int EnumIndex { get { return EnumList == null ? -1 : EnumList.IndexOfValue(Value); } }
    }

    /// <summary>A 16-bit enumerated value.</summary>
    public class EDDEnumerated16DataObject : U16DataObject, IEDDEnumeratedDataObject
    {
        public EDDEnumerated16DataObject() { }

        public EDDEnumerated16DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public EnumItemsList EnumList { get; set; }

        /// <summary>Position of the current value in the enumeration (-1 if not listed).</summary>
        public int EnumIndex { get { return EnumList == null ? -1 : EnumList.IndexOfValue(Value); } }
    }

    /// <summary>A 32-bit enumerated value.</summary>
    public class EDDEnumerated32DataObject : U32DataObject, IEDDEnumeratedDataObject
    {
        public EDDEnumerated32DataObject() { }

        public EDDEnumerated32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public EnumItemsList EnumList { get; set; }

        /// <summary>Position of the current value in the enumeration (-1 if not listed).</summary>
        public int EnumIndex { get { return EnumList == null ? -1 : EnumList.IndexOfValue(Value); } }
    }

    /// <summary>A 16-bit bit-enumerated value.</summary>
    public class EDDBitEnumerated16DataObject : U16DataObject, IEDDBitEnumeratedDataObject
    {
        /// <summary>Position of the current value in the bit list (-1 unless it is one listed bit).</summary>
        public int EnumIndex { get { return BitEnumIndex.Of(BitEnumList, Value); } }

        public EDDBitEnumerated16DataObject() { }

        public EDDBitEnumerated16DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public BitEnumItemsList BitEnumList { get; set; }
    }

    /// <summary>A 32-bit bit-enumerated value.</summary>
    public class EDDBitEnumerated32DataObject : U32DataObject, IEDDBitEnumeratedDataObject
    {
        /// <summary>Position of the current value in the bit list (-1 unless it is one listed bit).</summary>
        public int EnumIndex { get { return BitEnumIndex.Of(BitEnumList, Value); } }

        public EDDBitEnumerated32DataObject() { }

        public EDDBitEnumerated32DataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public BitEnumItemsList BitEnumList { get; set; }
    }

    internal static class BitEnumIndex
    {
        public static int Of(BitEnumItemsList list, uint value)
        {
            if (list == null)
            {
                return -1;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Value == value)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>An image shown in menus: a resource category and a file name.</summary>
    public class EDDImageDataObject : DataObjectBase
    {
        public EDDImageDataObject() { }

        public EDDImageDataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        public string ImageCategory { get; set; }

        public string ImagePath { get; set; }

        /// <summary>The image as a value (category and file name).</summary>
        public CoDIA.BasicDataTypes.LocalizedImageValue Path
        {
            get { return new CoDIA.BasicDataTypes.LocalizedImageValue(ImageCategory, ImagePath); }
            set
            {
                ImageCategory = value == null ? null : value.Category;
                ImagePath = value == null ? null : value.FileName;
            }
        }

        public override object ValueObject
        {
            get { return ImagePath; }
            set { ImagePath = value as string; }
        }
    }

    /// <summary>
    /// A menu: its entries come from the provider its menu value list decorator names; each entry
    /// can be made valid (shown) or not and printable or not by the menu's dependencies.
    /// </summary>
    public class EDDMenuDataObject : DataObjectBase
    {
        public EDDMenuDataObject() { }

        public EDDMenuDataObject(AttributesProvider myAttributes) : base(myAttributes) { }

        private MenuListItem[] _Items = new MenuListItem[0];
        private bool[] _Validity = new bool[0];
        private bool[] _Printability = new bool[0];

        /// <summary>Style of the menu (an EnumMenuStyle name or a style string).</summary>
        public string Style { get; set; }

        public EnumMenuMethodAccess Access { get; set; }

        /// <summary>True for the entry root of a menu tree.</summary>
        public bool IsEntryRoot { get; set; }

        /// <summary>Sets the entries (all valid and printable unless the flags say otherwise).</summary>
        public void SetItems(MenuListItem[] items, bool[] validity, bool[] printability)
        {
            _Items = items ?? new MenuListItem[0];
            _Validity = new bool[_Items.Length];
            _Printability = new bool[_Items.Length];
            for (int i = 0; i < _Items.Length; i++)
            {
                _Validity[i] = validity == null || i >= validity.Length || validity[i];
                _Printability[i] = printability == null || i >= printability.Length || printability[i];
            }
        }

        /// <summary>Every entry of the menu.</summary>
        public MenuListItem[] GetList()
        {
            return (MenuListItem[])_Items.Clone();
        }

        /// <summary>The entries currently valid (shown).</summary>
        public MenuListItem[] GetValidItems()
        {
            List<MenuListItem> valid = new List<MenuListItem>();
            for (int i = 0; i < _Items.Length; i++)
            {
                if (_Validity[i])
                {
                    valid.Add(_Items[i]);
                }
            }
            return valid.ToArray();
        }

        /// <summary>A menu read through data access: its valid entries as data object references (an IDataObjectReferenceList).</summary>
        public override CoDIA.BasicDataTypes.CoDIAValue GetValue()
        {
            List<CoDIA.BasicDataTypes.DataObjectReferenceValue> references = new List<CoDIA.BasicDataTypes.DataObjectReferenceValue>();
            foreach (MenuListItem item in GetValidItems())
            {
                if (item != null && !string.IsNullOrEmpty(item.Reference))
                {
                    references.Add(new CoDIA.BasicDataTypes.DataObjectReferenceValue(item.Reference));
                }
            }
            return new CoDIA.BasicDataTypes.DataObjectReferenceListValue(references.ToArray());
        }

        public void SetItemValidity(int index, bool valid)
        {
            if (index >= 0 && index < _Validity.Length)
            {
                _Validity[index] = valid;
            }
        }

        public bool IsItemValid(int index)
        {
            return index >= 0 && index < _Validity.Length && _Validity[index];
        }

        public void SetItemPrintability(int index, bool printable)
        {
            if (index >= 0 && index < _Printability.Length)
            {
                _Printability[index] = printable;
            }
        }

        public bool IsItemPrintable(int index)
        {
            return index >= 0 && index < _Printability.Length && _Printability[index];
        }

        /// <summary>The data object entry <paramref name="index"/> shows (null for a column break or an unknown name).</summary>
        public DataObjectBase GetItemDataObject(int index)
        {
            if (index < 0 || index >= _Items.Length || _Items[index] == null || string.IsNullOrEmpty(_Items[index].Reference) || Container == null)
            {
                return null;
            }
            return Container.GetDataObject(_Items[index].Reference);
        }
    }
}
