/*
 * Holds the application independent state of a business object container, with a separate dirty
 * flag per part that callers set and clear. Cloning gives incidents, labels, tooltips and areas
 * their own collections; with BoIncidentList the incident objects themselves stay shared. Of the
 * members here, XML serialization writes only LabelsAndCaptionsTable and AreasTable; every other
 * public member is marked XmlIgnore. Dispose empties the incident and area lists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;
using LORVINOR.CoDIA.Base.Common.Data.Types.Serialization;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Common.Data.Types.Implementation
{
    /// <summary>
    /// Application independent part of a business object data container: persistence file name
    /// and folder, incidents, labels and captions, tooltips, GUI areas and the software option
    /// state, each with its dirty flag. Application containers derive from it.
    /// </summary>
    [Serializable]
    public class BoDataContainerBase : IBoDataContainer, IDisposable
    {
        private string persistFilename;
        private string persistFileFolder;
        private bool persistFilenameDirty;
        private IBoIncidentList incidents;
        private IDictionary labelsAndCaptions;
        private bool labelsAndCaptionsDirty;
        private IAreaContainerList areasList;
        private bool isSoftwareOptionActive;
        private bool isSoftwareOptionActiveDirty;
        private string softwareDeactivatedMessage;
        private IDictionary toolTips;
        private bool toolTipsDirty;

        /// <summary>
        /// The dirty flags keep their default false, so a new container reports no changes.
        /// </summary>
        public BoDataContainerBase()
        {
            this.persistFilename = string.Empty;
            this.persistFileFolder = string.Empty;
            this.incidents = new BoIncidentList();
            this.labelsAndCaptions = new LabelCaptionsTable();
            this.areasList = new AreaContainerList();
            this.isSoftwareOptionActive = false;
            this.softwareDeactivatedMessage = string.Empty;
            this.toolTips = new ToolTipsTable();
        }

        public BoDataContainerBase(BoDataContainerBase copy) : this()
        {
            if (copy == null)
            {
                // With a null copy the object keeps the defaults set by the chained constructor.
                return;
            }
            this.persistFilename = copy.persistFilename;
            this.persistFileFolder = copy.persistFileFolder;
            this.persistFilenameDirty = copy.persistFilenameDirty;
            // Incidents and areas go through their own Clone, labels and tooltips are copied into
            // new tables, and a null part stays null.
            this.incidents = copy.incidents == null ? null : (IBoIncidentList)copy.incidents.Clone();
            this.labelsAndCaptions = copy.labelsAndCaptions == null ? null : new LabelCaptionsTable(copy.labelsAndCaptions);
            this.labelsAndCaptionsDirty = copy.labelsAndCaptionsDirty;
            this.areasList = copy.areasList == null ? null : (IAreaContainerList)copy.areasList.Clone();
            this.isSoftwareOptionActive = copy.isSoftwareOptionActive;
            this.isSoftwareOptionActiveDirty = copy.isSoftwareOptionActiveDirty;
            this.softwareDeactivatedMessage = copy.softwareDeactivatedMessage;
            this.toolTips = copy.toolTips == null ? null : new ToolTipsTable(copy.toolTips);
            this.toolTipsDirty = copy.toolTipsDirty;
        }

        /// <summary>
        /// XmlIgnore keeps name, folder and flags out of the XML, so a loaded container keeps the
        /// constructor's values: empty strings and false.
        /// </summary>
        [XmlIgnore]
        public string PersistFilename
        {
            get { return this.persistFilename; }
            set { this.persistFilename = value; }
        }

        [XmlIgnore]
        public string PersistFileFolder
        {
            get { return this.persistFileFolder; }
            set { this.persistFileFolder = value; }
        }

        [XmlIgnore]
        public bool PersistFilenameDirty
        {
            get { return this.persistFilenameDirty; }
            set { this.persistFilenameDirty = value; }
        }

        [XmlIgnore]
        public IBoIncidentList Incidents
        {
            get { return this.incidents; }
            set { this.incidents = value; }
        }

        [XmlIgnore]
        public IDictionary LabelsAndCaptions
        {
            get { return this.labelsAndCaptions; }
            set { this.labelsAndCaptions = value; }
        }

        [XmlIgnore]
        public IAreaContainerList AreasList
        {
            get { return this.areasList; }
            set { this.areasList = value; }
        }

        /// <summary>The labels and captions as a saved file holds them (XML of <see cref="LabelCaptionsTable"/>).</summary>
        [XmlElement("LabelsAndCaptions")]
        public LabelCaptionsTable LabelsAndCaptionsTable
        {
            // Returns the held table itself when it already is a LabelCaptionsTable; any other
            // dictionary is wrapped in a new table, so changes made to that result are not kept.
            get { return (this.labelsAndCaptions == null || this.labelsAndCaptions is LabelCaptionsTable) ? this.labelsAndCaptions as LabelCaptionsTable : new LabelCaptionsTable(this.labelsAndCaptions); }
            set { this.labelsAndCaptions = value; }
        }

        /// <summary>The GUI areas as a saved file holds them (XML of <see cref="AreaContainerTable"/>); loaded areas belong to a new list.</summary>
        [XmlElement("AreasList")]
        public AreaContainerTable AreasTable
        {
            // A new AreaContainerTable is built from the areas on each read.
            get { return (this.areasList == null) ? null : new AreaContainerTable(this.areasList.Areas); }
            // The loaded table first becomes the Areas of a temporary list; copying that list
            // rebuilds each area tied to the kept list, and the kept list starts not dirty.
            set { this.areasList = (value == null) ? null : new AreaContainerList(new AreaContainerList { Areas = value }); }
        }

        [XmlIgnore]
        public bool LabelsAndCaptionsDirty
        {
            get { return this.labelsAndCaptionsDirty; }
            set { this.labelsAndCaptionsDirty = value; }
        }

        [XmlIgnore]
        public bool IsSoftwareOptionActiveDirty
        {
            get { return this.isSoftwareOptionActiveDirty; }
            set { this.isSoftwareOptionActiveDirty = value; }
        }

        [XmlIgnore]
        public bool IsSoftwareOptionActive
        {
            get { return this.isSoftwareOptionActive; }
            set
            {
                // Unlike the other setters here, this one marks its own dirty flag, and only on a
                // real change; setting the same value leaves the flag alone.
                if (this.isSoftwareOptionActive != value)
                {
                    this.isSoftwareOptionActive = value;
                    this.isSoftwareOptionActiveDirty = true;
                }
            }
        }

        [XmlIgnore]
        public string SoftwareDeactivatedMessage
        {
            get { return this.softwareDeactivatedMessage; }
            set { this.softwareDeactivatedMessage = value; }
        }

        [XmlIgnore]
        public IDictionary ToolTips
        {
            get { return this.toolTips; }
            set { this.toolTips = value; }
        }

        [XmlIgnore]
        public bool ToolTipsDirty
        {
            get { return this.toolTipsDirty; }
            set { this.toolTipsDirty = value; }
        }

        /// <summary>
        /// Returns a BoDataContainerBase, so a derived container gets a copy of its own type only
        /// if it overrides this.
        /// </summary>
        public virtual object Clone()
        {
            return new BoDataContainerBase(this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the incident and area lists are disposed; labels and tooltips are left as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.incidents != null)
                {
                    this.incidents.Dispose();
                }
                if (this.areasList != null)
                {
                    this.areasList.Dispose();
                }
            }
        }
    }
}
