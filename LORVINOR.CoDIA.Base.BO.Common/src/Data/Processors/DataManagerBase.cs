using System;
using System.Drawing;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.Presentation.Resources;
using LORVINOR.CoDIA.Common.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.BO.Common.Data.Processors
{
    /// <summary>
    /// provides common functionality for all DataManager classes.
    /// </summary>
    public abstract class DataManagerBase
    {
        #region Members

        /// <summary>
        /// resource manager instance.
        /// </summary>
        protected IResourceManager resourceManager;

        #endregion Members

        #region Properties

        /// <summary>
        /// abstract property for the common data container of type <see cref="BoDataContainerBase"/>. This
        /// must be implemented by all classes deriving from the <see cref="DataManagerBase"/> class.
        /// </summary>
        protected abstract BoDataContainerBase baseContainer { get; }

        /// <summary>
        /// writes the resource manager.
        /// </summary>
        public IResourceManager ResourceManager
        {
            set
            {
                // Null is accepted here. GetIncidentIcon then returns null, and CreateDefaultData
                // fails its precondition.
                this.resourceManager = value;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// initializes the instance.
        /// </summary>
        /// <param name="resManager">Resource manager to be used.</param>
        public DataManagerBase(IResourceManager resManager)
        {
            // The instance cannot be built without a resource manager. CreateDefaultData repeats
            // this check because the setter below accepts any value.
            DbC.RequireMemberNotNull(this, resManager);
            this.resourceManager = resManager;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Cleans the incidents container of the base container (empties the list).
        /// </summary>
        public void CleanErrorMessageContainer()
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));
            this.baseContainer.Incidents.Clear();
        }

        /// <summary>
        /// sets the language text data for the specific localization id and language text type.
        /// </summary>
        /// <param name="locType"><see cref="LocalizedTextType"/> described the kind of lang text to be set 
        /// (<see cref="LocalizedTextType.Label"/> or <see cref="LocalizedTextType.Tooltip"/>)</param>
        /// <param name="id">localization id</param>
        /// <param name="locString">localized text string</param>
        public void SetLanguageTextData(LocalizedTextType locType, string id, string locString)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));
            // Derived classes that override OnSetLanguageTexts change how every call here is
            // stored.
            this.OnSetLanguageTexts(locType, id, locString);
        }

        /// <summary>
        /// reads default label, caption and tooltip texts.
        /// </summary>
        public virtual void CreateDefaultData(LocalizedString[] labelCaptionsStrings, params LocalizedString[] toolTipStrings)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", System.Reflection.MethodBase.GetCurrentMethod().Name));
            DbC.RequireMemberNotNull(this, this.baseContainer);
            DbC.RequireMemberNotNull(this, this.resourceManager);
            // Both containers are rebuilt from scratch, so ids from an earlier call do not
            // survive. A null resource manager that slips past the checks leaves them empty.
            this.baseContainer.ToolTips.Clear();
            this.baseContainer.LabelsAndCaptions.Clear();
            if (this.resourceManager != null)
            {
                // labelCaptionsStrings must not be null, because foreach over null throws.
                // toolTipStrings may be null or empty.
                foreach (LocalizedString locString in labelCaptionsStrings)
                {
                    this.baseContainer.LabelsAndCaptions.Add(locString.Id, this.resourceManager.GetString(locString));
                    // Every label also gets a tooltip under its full id. The label text is the
                    // default when no dedicated tooltip follows.
                    this.baseContainer.ToolTips.Add(locString.Id, this.resourceManager.GetString(locString));
                }
                
                if (toolTipStrings != null && toolTipStrings.Length > 0)
                {
                    foreach (LocalizedString locString in toolTipStrings)
                    {
                        // Split always returns at least one element, so the last index is valid.
                        // An id without a dot is used whole.
                        string[] locStringType = locString.Id.Split('.');
                        //use only the last portion of the locId
                        string tooltipID = locStringType[locStringType.Length - 1];

                        // Add or overwrite, so a later tooltip with the same short id replaces an
                        // earlier one.
                        if (!this.baseContainer.ToolTips.Contains(tooltipID))
                        {
                            this.baseContainer.ToolTips.Add(tooltipID, this.resourceManager.GetString(locString));
                        }
                        else
                        {
                            this.baseContainer.ToolTips[tooltipID] = this.resourceManager.GetString(locString);
                        }
                    }
                }

                // Rebuilt texts are marked changed so they are included when dirty data is saved.
                this.baseContainer.ToolTipsDirty = true;
                this.baseContainer.LabelsAndCaptionsDirty = true;
            }
        }

        /// <summary>
        /// <para>Call this method with isChanged = false to notify setting the dirty flag back to false after saving data. Only dirty data will be saved.</para>
        /// <para>Call this method with isChanged = true only in rare cases! The dirty flags will be set automatically when storing data.</para>
        /// </summary>
        /// <param name="isChanged">Indicates if the data is dirty.</param>
        public virtual void SetAllChangedFlags(bool isChanged)
        {
            // AreasList gets both its own flag and its items' flags. Incidents only gets the list
            // flag.
            this.baseContainer.AreasList.IsDirty = isChanged;
            this.baseContainer.Incidents.IsDirty = isChanged;
            this.baseContainer.AreasList.SetAllChangedFlags(isChanged);
            this.baseContainer.ToolTipsDirty = isChanged;
            this.baseContainer.LabelsAndCaptionsDirty = isChanged;
            this.baseContainer.IsSoftwareOptionActiveDirty = isChanged;
        }

        /// <summary>
        /// called by <see cref="SetLanguageTextData"/> method to store and/or set the localized text assigned to the object with id <paramref name="modelRefId"/>. If no text under
        /// this id exists, a new one will be created. The method assigns the input string (<paramref name="locString"/>) 
        /// to the labels and captions or to the tooltips of the base container, therefore its type must be specified by the <paramref name="locType"/>.
        /// </summary>
        /// <param name="locType">specifies the kind of LocalizedText value</param>
        /// <param name="modelRefId">the id describing the object for which the localized text shall be assigned</param>
        /// <param name="locString">the string to be assigned to the object</param>
        protected virtual void OnSetLanguageTexts(LocalizedTextType locType, string modelRefId, string locString)
        {
            // Only the id is required. locString is stored as given, including null.
            DbC.RequireMemberNotNull(this, modelRefId);

            // Other LocalizedTextType values leave both containers unchanged. No dirty flag is set
            // here, unlike CreateDefaultData.
            switch (locType)
            {
                case LocalizedTextType.Label:
                    if (!this.baseContainer.LabelsAndCaptions.Contains(modelRefId))
                    {
                        this.baseContainer.LabelsAndCaptions.Add(modelRefId, locString);
                    }
                    else
                    {
                        this.baseContainer.LabelsAndCaptions[modelRefId] = locString;
                    }
                    break;

                case LocalizedTextType.Tooltip:
                    if (!this.baseContainer.ToolTips.Contains(modelRefId))
                    {
                        this.baseContainer.ToolTips.Add(modelRefId, locString);
                    }
                    else
                    {
                        this.baseContainer.ToolTips[modelRefId] = locString;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the image associated with the given severity.
        /// </summary>
        /// <param name="severity">Integer value representing the severity.</param>
        /// <returns>The image associated with the given severity.</returns>
        public Image GetIncidentIcon(int severity)
        {
            // Stays null when there is no resource manager.
            System.Drawing.Image image = null;
            if (resourceManager != null)
            {
                // Severity arrives as int, so it is compared against the enum's cast values.
                switch (severity)
                {
                    case (int)LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Fatal:
                        image = resourceManager.GetImage(BaseImageResources.Icons.Tree.Fatal16);
                        break;
                    case (int)LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Error:
                        image = resourceManager.GetImage(BaseImageResources.Icons.Tree.Error16);
                        break;
                    case (int)LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Warning:
                        image = resourceManager.GetImage(BaseImageResources.Icons.Tree.Warning16);
                        break;
                    case (int)LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Info:
                        image = resourceManager.GetImage(BaseImageResources.Icons.Tree.Info16);
                        break;
                    case (int)LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Success:
                        image = resourceManager.GetImage(BaseImageResources.Icons.Tree.Success16);
                        break;
                    default:
                        // Unknown severities get an empty image rather than null, as long as a
                        // resource manager exists.
                        image = resourceManager.GetImage(BaseImageResources.Common.Empty);
                        break;
                }
            }
            return image;
        }
        #endregion Methods
    }
}
