using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree
{
    /// <summary>
    /// A menu of the comparison tree with its child menus and parameters. Its parity sums up its
    /// children: not equal when any child is not equal, else not comparable when any child is not
    /// comparable, else dynamic when it holds only dynamic children, else equal (also when empty).
    /// </summary>
    [Serializable]
    public class ComparisonTreeNodeMenu : ComparisonTreeNode
    {
        private readonly bool _IsValid;
        private readonly ComparisonTreeNode[] _Children;

        public ComparisonTreeNodeMenu(bool isValid, string itemLabel, string referenceValue, ComparisonTreeNode[] children)
            : base(itemLabel, referenceValue)
        {
            _IsValid = isValid;
            _Children = children == null ? new ComparisonTreeNode[0] : children;
        }

        /// <summary>Validity of the menu in the master dataset.</summary>
        public bool IsValid
        {
            get { return _IsValid; }
        }

        /// <summary>Child nodes (never null).</summary>
        public ComparisonTreeNode[] Children
        {
            get { return _Children; }
        }

        protected override ParityState Compare()
        {
            bool anyNotEqual = false;
            bool anyNotComparable = false;
            bool anyEqual = false;
            bool anyDynamic = false;

            foreach (ComparisonTreeNode child in _Children)
            {
                if (child == null)
                {
                    continue;
                }
                child.ProcessCompare();
                switch (child.Parity)
                {
                    case ParityState.NotEqual:
                        anyNotEqual = true;
                        break;
                    case ParityState.NotComparable:
                        anyNotComparable = true;
                        break;
                    case ParityState.Dynamic:
                        anyDynamic = true;
                        break;
                    default:
                        anyEqual = true;
                        break;
                }
            }

            if (anyNotEqual)
            {
                return ParityState.NotEqual;
            }
            if (anyNotComparable)
            {
                return ParityState.NotComparable;
            }
            if (anyDynamic && !anyEqual)
            {
                return ParityState.Dynamic;
            }
            return ParityState.Equal;
        }
    }
}
