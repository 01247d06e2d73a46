using System;
using System.Collections;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Container class for all attributes being application independent.
    /// Where we put for example:
    /// <ul>
    /// <li> change indication of labels and captions. </li>
    /// <li> list of labels and captions. </li>
    /// <li> Constructor to get and assign container changes. </li>
    /// </ul>
    /// </summary>

    public interface IBoDataContainer : IDisposable, ICloneable
    {
        /// <summary> name of the peristance file. </summary>
        string PersistFilename { get; set; }
        /// <summary> folder of the persistence file without drive. </summary>
        string PersistFileFolder { get; set; }
        /// <summary> Fires if persist filename changed. </summary>
        bool PersistFilenameDirty { get; set; }
        /// <summary> list of all incidents. </summary>
        IBoIncidentList Incidents { get; set; }
        /// <summary> dictionary of labels and captions. </summary>
        IDictionary LabelsAndCaptions { get; set; }
        /// <summary> container to list of area and visibility, fill colour map. </summary>
        IAreaContainerList AreasList { get; set; }
        /// <summary> Fires if a label or a caption have been changed. </summary>
        bool LabelsAndCaptionsDirty { get; set; }
        /// <summary> Fires if software Option has changed state. </summary>
        bool IsSoftwareOptionActiveDirty { get; set; }
        /// <summary> activation state of a device specific softwareOption </summary>
        bool IsSoftwareOptionActive { get; set; }
        /// <summary> message from device if a device specific softwareoption is entered. </summary>
        string SoftwareDeactivatedMessage { get; set; }
        /// <summary> Dictionary of element tooltips. </summary>
        IDictionary ToolTips { get; set; }
        /// <summary> Fires if tooltips changed. </summary>
        bool ToolTipsDirty { get; set; }
    }
}
