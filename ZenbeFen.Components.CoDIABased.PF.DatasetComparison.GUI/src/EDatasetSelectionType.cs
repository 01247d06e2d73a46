/*
 * Sources that a compared dataset can come from.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    public enum EDatasetSelectionType
    {
        Online,
        Offline,
        File
    }
}
