/*
 * Recursively prunes a comparison tree. Parameter nodes are kept when their parity or dynamic flag
 * matches an enabled switch. Menu nodes are rebuilt around whatever children survive, and menus
 * left with no children are dropped. Nodes of any other type are skipped.
 */
using System.Collections;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Filter
{
    public class ComparisonTreeFilter
    {
        public ComparisonTreeNode[] Filter(ComparisonTreeNode[] data, bool showEqual, bool showDifferences, bool showNonComparable, bool showDynamic)
        {
            System.Collections.ArrayList results = new System.Collections.ArrayList();

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] is ComparisonTreeNodeParameter)
                {
                    ComparisonTreeNodeParameter c = data[i] as ComparisonTreeNodeParameter;
                    // A parameter passes if any enabled switch matches it; with showEqual off and
                    // showDynamic on, a dynamic parameter with Equal parity is still kept.
                    if ((showEqual && (c.Parity == ComparisonTreeNode.ParityState.Equal))
                        || (showDifferences && (c.Parity == ComparisonTreeNode.ParityState.NotEqual))
                        || (showNonComparable && (c.Parity == ComparisonTreeNode.ParityState.NotComparable))
                        || (showDynamic && c.IsDynamic))
                    {
                        results.Add(c);
                    }
                }
                else if (data[i] is ComparisonTreeNodeMenu)
                {
                    ComparisonTreeNodeMenu c = data[i] as ComparisonTreeNodeMenu;

                    // Each menu's subtree is filtered with the same switches.
                    ComparisonTreeNode[] m = Filter(c.Children, showEqual, showDifferences, showNonComparable, showDynamic);

                    if ((m != null) && (m.Length > 0))
                    {
                        // A new menu node holds the filtered children; this code does not reassign
                        // the input menu's Children.
                        results.Add(new ComparisonTreeNodeMenu(c.IsValid, c.ItemLabel, c.ReferenceValue, m));
                    }
                }
            }

            // The ArrayList is converted to a typed array; when nothing matches, an empty array is
            // returned.
            return (ComparisonTreeNode[])results.ToArray(typeof(ComparisonTreeNode));
        }
    }
}
