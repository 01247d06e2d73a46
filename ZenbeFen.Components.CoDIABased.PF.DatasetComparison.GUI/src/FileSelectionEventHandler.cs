/*
 * Signature for events that report a file chosen for a dataset index.
 */
using System.IO;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI
{
    public delegate void FileSelectionEventHandler(int datasetIndex, FileInfo file);
}
