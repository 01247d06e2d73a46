using System;
using System.Collections;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree
{
    /// <summary>
    /// The value of a parameter in one dataset: the text shown for it and, when the dataset holds
    /// a valid value, the value itself (which the comparison uses).
    /// </summary>
    [Serializable]
    public class ComparisonDataValue
    {
        private readonly string _DisplayValue;
        private readonly CoDIAValue _Value;
        private readonly bool _IsDefined;

        /// <summary>
        /// A value to show only, with nothing to compare: <paramref name="isDefined"/> true for a
        /// parameter the dataset holds without a valid value ("not valid"), false for one it does
        /// not hold ("not defined").
        /// </summary>
        public ComparisonDataValue(bool isDefined, string displayValue)
        {
            _IsDefined = isDefined;
            _DisplayValue = displayValue;
            _Value = null;
        }

        /// <summary>A valid value and its display text (value with unit, or enumeration text).</summary>
        public ComparisonDataValue(string displayValue, CoDIAValue value)
        {
            _IsDefined = true;
            _DisplayValue = displayValue;
            _Value = value;
        }

        public string DisplayValue
        {
            get { return _DisplayValue; }
        }

        /// <summary>The value compared; null for a value shown only.</summary>
        public CoDIAValue Value
        {
            get { return _Value; }
        }

        /// <summary>True when the dataset holds the parameter (even if its value is not valid).</summary>
        public bool IsDefined
        {
            get { return _IsDefined; }
        }

        /// <summary>True when there is a value to compare.</summary>
        public bool HasValue
        {
            get { return _Value != null; }
        }

        /// <summary>
        /// True when both hold equal values: equal value objects, or equal plain values (numbers
        /// compared by value whatever their type, a float at float precision).
        /// </summary>
        public bool IsEqualTo(ComparisonDataValue other)
        {
            if (other == null || !HasValue || !other.HasValue)
            {
                return false;
            }
            if (_Value.Equals(other._Value))
            {
                return true;
            }
            object mine = _Value.BoxedValue;
            object theirs = other._Value.BoxedValue;
            bool mineIsPlain = !ReferenceEquals(mine, _Value);
            bool theirsIsPlain = !ReferenceEquals(theirs, other._Value);
            if (mineIsPlain && theirsIsPlain)
            {
                if (Equals(mine, theirs))
                {
                    return true;
                }
                if (IsNumber(mine) && IsNumber(theirs))
                {
                    if (mine is float || theirs is float)
                    {
                        return (float)Convert.ToDouble(mine) == (float)Convert.ToDouble(theirs);
                    }
                    return Convert.ToDouble(mine) == Convert.ToDouble(theirs);
                }
                return false;
            }
            if (!mineIsPlain && !theirsIsPlain)
            {
                return SameHashData(_Value.GetHashData(), other._Value.GetHashData());
            }
            return false;
        }

        private static bool IsNumber(object value)
        {
            return value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal;
        }

        private static bool SameHashData(ArrayList mine, ArrayList theirs)
        {
            // The first entry is the type; a value without further hash data has nothing to compare.
            if (mine.Count < 2 || mine.Count != theirs.Count)
            {
                return false;
            }
            for (int i = 0; i < mine.Count; i++)
            {
                if (!Equals(mine[i], theirs[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The display text.</summary>
        public override string ToString()
        {
            return _DisplayValue == null ? string.Empty : _DisplayValue;
        }
    }
}
