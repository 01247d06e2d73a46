using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>Tells that the displayed comparison result, or its "show only differences" flag, changed.</summary>
    public delegate void PublishDisplayDataEventHandler(ComparisonTreeContainer displayData, bool showOnlyDifferences);

    /// <summary>
    /// Provides the comparison result as it is displayed, so it can be printed the way the user
    /// sees it.
    /// </summary>
    public interface IComparisonPrintDataProvider
    {
        event PublishDisplayDataEventHandler DisplayDataChanged;
    }
}
