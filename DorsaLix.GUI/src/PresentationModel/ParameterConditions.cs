/*
 * Collects what describes one parameter: format, type, label, value, float and validity flags. For
 * enumeration types it also holds a table from enum values to localized descriptions. IsComplete
 * and IsEnumeration are computed from label and type on each read. The enumeration lookups return
 * their empty result unless the type implements IEnumeration or IEnumItemsList.
 */
using System;
using System.Collections;
using CoDIA.Extension.EDDDataTypes.ListItem;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
    /// <summary>
    /// helper Class that encapsulates parameter conditions
    /// </summary>
    class ParameterConditions
    {
        private string _Fmt;
        private object _Type;
        private string _Label;
        private string _Value;

        private bool _IsFloat;
        private bool _IsValid;
        private bool _IsComplete;

        private object _ValueType;
        private Hashtable _Enumerations;

        public ParameterConditions()
        {
            _Fmt = string.Empty;
            _Label = string.Empty;
            _Value = string.Empty;

            _IsValid = false;
            _IsFloat = false;

            _ValueType = null;
            _Enumerations = null;
            // Type.Missing marks an unset type: the Type getter yields null for it because it is
            // not a Type, and IsComplete treats it as missing.
            _Type = Type.Missing;

            _IsComplete = false;
        }

        public string Format
        {
            get { return _Fmt; }
            set { _Fmt = value; }
        }

        public Type Type
        {
            get { return _Type as Type; }
            set { _Type = value; }
        }

        public bool IsComplete
        {
            get
            {
                // Recomputed on every read; the field only keeps the last result.
                _IsComplete = !GuiHelper.IsNullOrEmptyString(Label);
                _IsComplete = _IsComplete && (!(_Type.Equals(Type.Missing)));

                return _IsComplete;
            }
        }

        public bool IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }

        public bool HasDescriptions
        {
            get { return (_Enumerations != null && _Enumerations.Count > 0); }
        }

        public bool IsEnumeration
        {
            get
            {
                // Interfaces are matched by simple name, so any interface called IEnumeration or
                // IEnumItemsList counts, whatever its namespace.
                return
                    IsComplete && (_Type is Type) &&
                    (((_Type as Type).GetInterface("IEnumeration") != null) ||
                     ((_Type as Type).GetInterface("IEnumItemsList") != null));
            }
        }

        public bool IsFloat
        {
            get { return _IsFloat; }
            set { _IsFloat = value; }
        }

        public String Label
        {
            get { return _Label; }
            set { _Label = value; }
        }

        public String Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public object ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        public void AddEnum(IEnumListItem item, IGUIUserInteractionProxy proxy)
        {
            if (_Enumerations == null)
            {
                _Enumerations = new Hashtable();
            }

            // A repeated value keeps its first description. Without a proxy nothing is added,
            // though the table is still created.
            if (_Enumerations != null
                && !_Enumerations.Contains(item.Value)
                && proxy != null)
            {
                // The stored text is whatever the proxy's resource manager returns for the item's
                // description resource.
                _Enumerations.Add(
                    item.Value, 
                    proxy.ResourceManager.GetString(
                        item.Description.ResourceNamespace,
                        item.Description.Id,
                        item.Description.Uuid,
                        item.Description.DefaultText));
            }
        }

        /// <summary>
        /// Reverse lookup from description text to value. It returns 0 when the type is not an
        /// enumeration or the text is not found, so 0 is also the answer for an entry whose value
        /// is 0. The unboxing cast expects keys stored as UInt32.
        /// </summary>
        public UInt32 GetEnumValue(String descr)
        {
            UInt32 val = 0;
            if (IsEnumeration && _Enumerations.ContainsValue(descr))
            {
                foreach (DictionaryEntry entry in _Enumerations)
                {
                    if ((entry.Value as String).Equals(descr))
                    {
                        val = (UInt32) entry.Key;
                        break;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// descr is a numeric key as text, not a description, and must convert with
        /// Convert.ToUInt32 once the type is an enumeration. The result counts the entries before
        /// the matching key in the table's enumeration order: keys enumerated as 3, 7, 9 with descr
        /// "7" give 1, and a key not found gives 0.
        /// </summary>
        public Int32 GetIndexOfDescription(String descr)
        {
            int res = 0;
            if (IsEnumeration && _Enumerations.ContainsKey(Convert.ToUInt32(descr)))
            {
                String strVal;
                foreach (DictionaryEntry item in _Enumerations)
                {
                    strVal = item.Key.ToString();
                    if (strVal.Equals(descr))
                    {
                        break;
                    }
                    res++;
                }
            }

            return res;
        }

        public String[] GetAllDescriptions()
        {
            String[] retVal = null;
            // Returns null when the type is not an enumeration, and an empty array when it is one
            // but no value has been added.
            if (IsEnumeration)
            {
                if (_Enumerations == null)
                {
                    return new String[0];
                }
                retVal = new String[_Enumerations.Count];
                retVal.Initialize();
                _Enumerations.Values.CopyTo(retVal, 0);
            }
            return retVal;
        }

        public void Reset()
        {
            // Descriptions are cleared only for enumeration types; all other fields keep their
            // values.
            if (IsEnumeration && _Enumerations != null)
            {
                _Enumerations.Clear();
            }
        }
    }
}
