using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree
{
    /// <summary>
    /// Result of the compare function: the compared datasets (in column order) and the tree of
    /// their menus and parameters under one root menu.
    /// </summary>
    [Serializable]
    public class ComparisonTreeContainer : FunctionResult
    {
        private readonly DatasetMetaInformation[] _Datasets;
        private readonly ComparisonTreeNodeMenu _TreeRootNode;

        /// <summary>A result whose root menu holds <paramref name="rootChildren"/>; the tree is compared at once.</summary>
        public ComparisonTreeContainer(DatasetMetaInformation[] datasets, ComparisonTreeNode[] rootChildren)
            : this(datasets, new ComparisonTreeNodeMenu(true, string.Empty, string.Empty, rootChildren))
        {
        }

        public ComparisonTreeContainer(DatasetMetaInformation[] datasets, ComparisonTreeNodeMenu treeRootNode)
            : base(false)
        {
            DbC.RequireParameterNotNull(this, datasets);
            DbC.RequireParameterNotNull(this, treeRootNode);
            _Datasets = datasets;
            _TreeRootNode = treeRootNode;
            _TreeRootNode.ProcessCompare();
        }

        /// <summary>The compared datasets, index 0 the master.</summary>
        public DatasetMetaInformation[] Datasets
        {
            get { return _Datasets; }
        }

        /// <summary>Root menu; its children are the top level menus.</summary>
        public ComparisonTreeNodeMenu TreeRootNode
        {
            get { return _TreeRootNode; }
        }
    }
}
