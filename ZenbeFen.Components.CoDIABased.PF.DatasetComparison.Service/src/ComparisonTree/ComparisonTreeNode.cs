using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree
{
    /// <summary>
    /// A node of the comparison tree: a menu (<see cref="ComparisonTreeNodeMenu"/>) or a parameter
    /// (<see cref="ComparisonTreeNodeParameter"/>). Its parity is worked out by
    /// <see cref="ProcessCompare"/>, or on the first read of <see cref="Parity"/>.
    /// </summary>
    [Serializable]
    public abstract class ComparisonTreeNode
    {
        /// <summary>
        /// Result of the comparison of a node. The values are the indexes of the parity images
        /// (0 equal, 1 not equal, 2 not comparable, 3 dynamic).
        /// </summary>
        public enum ParityState
        {
            /// <summary>All datasets hold the same value.</summary>
            Equal = 0,
            /// <summary>The values differ.</summary>
            NotEqual = 1,
            /// <summary>A dataset holds no comparable value (missing, not defined or not valid).</summary>
            NotComparable = 2,
            /// <summary>A dynamic parameter (e.g. a measured value), expected to change.</summary>
            Dynamic = 3
        }

        private readonly string _ItemLabel;
        private readonly string _ReferenceValue;
        private ParityState _Parity = ParityState.Equal;
        private bool _IsProcessed = false;

        protected ComparisonTreeNode(string itemLabel, string referenceValue)
        {
            _ItemLabel = itemLabel == null ? string.Empty : itemLabel;
            _ReferenceValue = referenceValue == null ? string.Empty : referenceValue;
        }

        /// <summary>Label shown for the node.</summary>
        public string ItemLabel
        {
            get { return _ItemLabel; }
        }

        /// <summary>Name of the menu or parameter the node stands for.</summary>
        public string ReferenceValue
        {
            get { return _ReferenceValue; }
        }

        /// <summary>Parity of the node (compared on first use if <see cref="ProcessCompare"/> has not run).</summary>
        public ParityState Parity
        {
            get
            {
                if (!_IsProcessed)
                {
                    ProcessCompare();
                }
                return _Parity;
            }
        }

        /// <summary>Compares the node (a menu with all nodes below it) and stores its parity.</summary>
        public void ProcessCompare()
        {
            _Parity = Compare();
            _IsProcessed = true;
        }

        /// <summary>Works out the parity of this node.</summary>
        protected abstract ParityState Compare();

        public override string ToString()
        {
            return _ItemLabel + " (" + Parity.ToString() + ")";
        }
    }
}
