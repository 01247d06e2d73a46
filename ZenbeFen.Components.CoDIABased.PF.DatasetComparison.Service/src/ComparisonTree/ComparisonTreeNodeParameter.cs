using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree
{
    /// <summary>
    /// A parameter of the comparison tree with one value per dataset (index 0 the master). Its
    /// parity: not comparable when a dataset holds no value to compare (missing, not defined or
    /// not valid); else dynamic for a dynamic parameter; else equal when every value equals the
    /// master's, not equal otherwise.
    /// </summary>
    [Serializable]
    public class ComparisonTreeNodeParameter : ComparisonTreeNode
    {
        private readonly bool _IsDynamic;
        private readonly ComparisonDataValue[] _ComparisonDataValues;

        public ComparisonTreeNodeParameter(string itemLabel, string referenceValue, bool isDynamic, ComparisonDataValue[] comparisonDataValues)
            : base(itemLabel, referenceValue)
        {
            _IsDynamic = isDynamic;
            _ComparisonDataValues = comparisonDataValues == null ? new ComparisonDataValue[0] : comparisonDataValues;
        }

        /// <summary>True for a dynamic parameter (its value changes by itself, e.g. a measured value).</summary>
        public bool IsDynamic
        {
            get { return _IsDynamic; }
        }

        /// <summary>One value per dataset, in dataset order.</summary>
        public ComparisonDataValue[] ComparisonDataValues
        {
            get { return _ComparisonDataValues; }
        }

        /// <summary>True when the master dataset (index 0) holds a valid value.</summary>
        public bool MasterValueIsValid
        {
            get { return _ComparisonDataValues.Length > 0 && _ComparisonDataValues[0] != null && _ComparisonDataValues[0].HasValue; }
        }

        protected override ParityState Compare()
        {
            if (_ComparisonDataValues.Length < 2)
            {
                return ParityState.NotComparable;
            }
            foreach (ComparisonDataValue value in _ComparisonDataValues)
            {
                if (value == null || !value.HasValue)
                {
                    return ParityState.NotComparable;
                }
            }
            if (_IsDynamic)
            {
                return ParityState.Dynamic;
            }
            for (int i = 1; i < _ComparisonDataValues.Length; i++)
            {
                if (!_ComparisonDataValues[0].IsEqualTo(_ComparisonDataValues[i]))
                {
                    return ParityState.NotEqual;
                }
            }
            return ParityState.Equal;
        }
    }
}
