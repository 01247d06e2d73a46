using System;
using System.Collections;
using System.Drawing;

using LORVINOR.PCSW.ComponentLayer;

using LORVINOR.CoDIA.Base.Common.Data.Types.Implementation;

using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.DataTypes;

using LORVINOR.CoDIA.HistoROM.Common;
using LORVINOR.CoDIA.HistoROM.Common.Data;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.BO.Data.Builder;

using LORVINOR.CoDIA.Base.BO.Common.Data.Processors;
using LORVINOR.CoDIA.HistoROM.BO;
using LORVINOR.CoDIA.Interface.BusinessLogic.License;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    public class DataManager : DataManagerBase, ISupportLicensing, IDisposable
    {
        #region Private fields

        /// <summary>
        /// Creator for the curves in HistoROM.
        /// </summary>
        private CreateDiagrammCurves diagrammCurveCreator;

        /// <summary>
        /// Creator for the device events in HistoROM.
        /// </summary>
        private DeviceEventDataProcessor deviceEventDataProcessor;

        /// <summary>
        /// Access to HRDescription.
        /// </summary>
        private HRDescriptionHandler handleHRDescription;

        /// <summary>
        /// List of all possible device events.
        /// </summary>
        private global::CoDIA.Extension.EDDDataTypes.List.EnumItemsList listDMKnownEvents;

        /// <summary>
        /// Creator for an event/value list in HistoROM.
        /// </summary>
        private EventValueListCreator eventValueListCreator;

        /// <summary>
        /// Generator for statistic view bo.
        /// </summary>
        private StatisticGenerator statisticGenerator;

        /// <summary>
        /// Filter data and recalculate if necessary.
        /// </summary>
        private VisibleFilterProcessor visibleFilterProcessor;

        /// <summary>
        /// Cursor manager class.
        /// </summary>
        private CursorManager cursorManager;

        /// <summary>
        /// Writer for the excel export.
        /// </summary>
        private HistoROMExcelWriter excelWriter;

        /// <summary>
        /// Container for the Business Object elements in HistoROM.
        /// </summary>
        private HistoROMBODataContainer boContainer;

        /// <summary>
        /// Saves and loads HistoROM data files.
        /// </summary>
        private SaveLoadManagerHR saveLoadManager;

        #endregion

        #region Additional properties
        /// <summary>
        /// Business logic container for the HistoROM package.
        /// </summary>
        public HistoROMBODataContainer HistoROMBoContainer
        {
            get { return boContainer; }
            set { boContainer = value; }
        }

        /// <summary>
        /// The base data container is used in the base class.
        /// </summary>
        protected override LORVINOR.CoDIA.Common.Data.Types.Implementation.BoDataContainerBase baseContainer
        {
            get { return boContainer; } 
        }

        /// <summary>
        /// The known events.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.List.EnumItemsList ListDMKnownEvents
        {
            get { return listDMKnownEvents; }
            set { listDMKnownEvents = value; }
        }

        /// <summary>
        /// Read identifier of the data.
        /// </summary>
        public Guid InvokeId
        {
            // This comes from the description handler and is valid only while it is alive.
            get { return handleHRDescription.InvokeId;}
        }

        /// <summary>
        /// Meta information of the received data.
        /// </summary>
        public PrireLin.DataTypes.Implementations.CaBinaryTransferRequestData RequestData
        {
            get { return handleHRDescription.RequestData; }
        }

        /// <summary>
        /// <c>true</c>, when changes to the areasList are allowed.
        /// </summary>
        private bool preventAreaChangesChannelConfiguration;

        /// <summary>
        /// <c>true</c>, when during HistoROM read the Hardware/Software channel configuration is required.
        /// </summary>
        public bool PreventAreaChangesChannelConfiguration
        {
            get { return preventAreaChangesChannelConfiguration; }
            set { preventAreaChangesChannelConfiguration = value; }
        }

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the DataManager class.
        /// </summary>
        /// <param name="resManager"></param>
        public DataManager(IResourceManager resManager, string specificConfigurationFile, HistoROMBODataContainer container)
            : base(resManager)
        {
            Log.Notice(this, "MethodEnter: DataManager");

            DbC.RequireParameterNotNull(this, resManager);
            // Only an empty path is rejected here; a null path passes this check.
            DbC.Assert(this, specificConfigurationFile != string.Empty, "The string containing the filepath of the HRDescription must not be empty.");
            DbC.RequireParameterNotNull(this, container);
            
            // Area changes are allowed by default; see SetAreaVisibleEnabled.
            this.preventAreaChangesChannelConfiguration = true;

            // Create instances
            this.diagrammCurveCreator = new CreateDiagrammCurves();
            this.deviceEventDataProcessor = new DeviceEventDataProcessor();
            this.handleHRDescription = new HRDescriptionHandler(specificConfigurationFile);
            this.eventValueListCreator = new EventValueListCreator();
            this.statisticGenerator = new StatisticGenerator();
            this.visibleFilterProcessor = new VisibleFilterProcessor();
            this.cursorManager = new CursorManager();
            this.excelWriter = new HistoROMExcelWriter();

            // Take container
            this.boContainer = container;

            // Other initialization
            this.listDMKnownEvents = null;
            this.saveLoadManager = new SaveLoadManagerHR(resManager);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~DataManager()
        {
            Log.Notice(this, "MethodEnter: ~DataManager");

            // The finalizer path passes false, so only managed references are released when
            // Dispose is called explicitly.
            this.Dispose(false);
        }

        /// <summary>
        /// Dispose all resources.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");

            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose all resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

            // After disposal the helper fields are null, so any further call on this instance
            // fails on the first null member.
            if (disposing)
            {
                this.diagrammCurveCreator = null;
                this.deviceEventDataProcessor = null;

                if (this.handleHRDescription != null)
                {
                    this.handleHRDescription.Dispose();
                    this.handleHRDescription = null;
                }

                this.eventValueListCreator = null;

                if (statisticGenerator != null)
                {
                    this.statisticGenerator.Dispose();
                    this.statisticGenerator = null;
                }

                if (visibleFilterProcessor != null)
                {
                    this.visibleFilterProcessor.Dispose();
                    this.visibleFilterProcessor = null;
                }

                if (cursorManager != null)
                {
                    this.cursorManager.Dispose();
                    this.cursorManager = null;
                }

                if (excelWriter != null)
                {
                    excelWriter.Dispose();
                    excelWriter = null;
                }

                // Container is built outside the DataManager and is never disposed
                // in the DataManager. The calling program has to dispose the container
                // object!
                boContainer = null;

                this.listDMKnownEvents = null;

                if (saveLoadManager != null)
                {
                    this.saveLoadManager.Dispose();
                    this.saveLoadManager = null;
                }
            }
        }

        #endregion

        #region Detector

        /// <summary>
        /// Detect all parameter of a specific kind of unit. Is a string is empty, the unit parameter is not
        /// available.
        /// </summary>
        /// <returns></returns>
        public ArrayList DetectUnitParameter()
        {
            Log.Notice(this, "MethodEnter: DetectUnitParameter");

            DbC.RequireMemberNotNull(this, this.boContainer);

            return this.handleHRDescription.DetectUnitParameter(this.boContainer);
        }

        /// <summary>
        /// Detects filter parameter. If not available returns null.
        /// </summary>
        /// <returns></returns>
        public string DetectFilterParameter()
        {
            Log.Notice(this, "MethodEnter: DetectFilterParameter");

            return this.handleHRDescription.DetectFilterParameter();
        }

        /// <summary>
        /// Detects the input selector parameter.
        /// </summary>
        /// <param name="alias">collection name of input selector parameter</param>
        /// <returns>input selector parameter name (null, if not spezified in hr configuration)</returns>
        public string DetectInputSelectorParameter(string alias)
        {
            Log.Notice(this, "MethodEnter: DetectInputSelectorParameter");
            return this.handleHRDescription.DetectInputSelectorParameter(alias);
        }

        /// <summary>
        /// Detects the offsets and factors of the used unit and format.
        /// </summary>
        public ArrayList DetectOffsetFactorOfUnitAndFormat(BoHistoROMCurveData[] allCurves, ArrayList unitParameters, out LocalizedString errorMessage)
        {
            Log.Notice(this, "MethodEnter: DetectOffsetFactorOfUnitAndFormat");

            DbC.RequireParameterNotNull(this, allCurves);
            DbC.RequireParameterNotNull(this, unitParameters);

            return this.handleHRDescription.DetectOffsetFactorOfUnitAndFormat(allCurves, unitParameters, out errorMessage);
        }

        /// <summary>
        /// Detects the device tag.
        /// </summary>
        public string DetectDeviceTagParameter()
        {
            Log.Notice(this, "MethodEnter: DetectDeviceTagParameter");

            DbC.RequireMemberNotNull(this, this.handleHRDescription);

            return this.handleHRDescription.DetectDeviceTagParameter();
        }

        /// <summary>
        /// Detects the device type.
        /// </summary>
        public string DetectDeviceTypeParameter()
        {
            Log.Notice(this, "MethodEnter: DetectDeviceTypeParameter");

            DbC.RequireMemberNotNull(this, this.handleHRDescription);

            return this.handleHRDescription.DetectDeviceTypeParameter();
        }

        /// <summary>
        /// Detects the device order code.
        /// </summary>
        public string DetectOrderCodeParameter()
        {
            Log.Notice(this, "MethodEnter: DetectOrderCodeParameter");
            
            DbC.RequireMemberNotNull(this, this.handleHRDescription);

            return this.handleHRDescription.DetectOrderCodeParameter();
        }

        /// <summary>
        /// Detects the device serial number.
        /// </summary>
        public string DetectSerialNumberParameter()
        {
            Log.Notice(this, "MethodEnter: DetectSerialNumberParameter");
            
            DbC.RequireMemberNotNull(this, this.handleHRDescription);

            return this.handleHRDescription.DetectSerialNumberParameter();
        }

        #endregion

        #region Process Data

        /// <summary>
        /// Creates the container for diagrams. 
        /// </summary>
        public void CreateDataContainer()
        {
            Log.Notice(this, "MethodEnter: CreateDataContainer");

            DbC.RequireMemberNotNull(this, this.boContainer);

            if (this.boContainer.OriginalCurveData != null)
            {
                DbC.RequireMemberNotNull(this, this.resourceManager);

                // Always reset filters to unselected 
                this.ResetHistoROMFilters();

                // Create the diagramm curves
                LocalizedString errorMesg = this.diagrammCurveCreator.CreateCurves(this.boContainer);

                // A failed curve build is reported as an incident, but processing continues with
                // whatever curves were created.
                if (errorMesg != null)
                {
                    // Create error incident
                    BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 3);
                    incident.Icon = this.GetIncidentIcon(incident.Severity);
                    incident.Error = new Exception(this.resourceManager.GetString(errorMesg));

                    ((LORVINOR.CoDIA.Common.Data.Types.Implementation.BoDataContainerBase)this.boContainer).Incidents.AddIncident(incident);
                }

                // Convert curve data if needed
                if (this.boContainer.OffsetsFactors != null)
                {
                    // Unit conversion runs after CreateCurves because it works on the built
                    // HistoROMCurveData, not on OriginalCurveData.
                    UnitConversion.ConvertCurves(boContainer.HistoROMCurveData, boContainer.OffsetsFactors);
                }
                this.boContainer.HistoROMCurveDataDirty = true;

                if (this.boContainer.OriginalCurveData.EventListData != null)
                {
                    // Create the list of device events
                    DbC.RequireMemberNotNull(this, this.listDMKnownEvents);
                    // These two members are only filled when empty, so the first assignment stays
                    // for the life of the processor.
                    if (this.deviceEventDataProcessor.ResourceManager == null)
                    {
                        this.deviceEventDataProcessor.ResourceManager = this.resourceManager;
                    }
                    if (this.deviceEventDataProcessor.ListDMKnownEvents == null)
                    {
                        this.deviceEventDataProcessor.ListDMKnownEvents = this.listDMKnownEvents;
                    }

                    this.deviceEventDataProcessor.LocalizeEvents(this.boContainer);

                    this.boContainer.HistoRomEventDataDirty = true;

                    // OperationHour handling
                    if (this.boContainer.OriginalCurveData.OperationHourEqualDateTime.Equals(DateTime.MinValue))
                    {
                        if(this.boContainer.OriginalCurveData.EventListData != null)
                        {
                            this.boContainer.HistoROMDeviceData.OperationHour = this.boContainer.OriginalCurveData.EventListData.OperationTimestamp;
                        }
                        else
                        {
                            this.boContainer.HistoROMDeviceData.OperationHour = "01d00h00m00s";
                        }
                    }
                    else
                    {
                        TimeSpan operationHourTime = DeviceEventBase.MakeTimeSpanOutOfSeconds(this.boContainer.OriginalCurveData.OperationHourInSeconds);
                        this.boContainer.HistoROMDeviceData.OperationHour = DeviceEventBase.GetEventTimeStamp(operationHourTime);
                    }
                }

                // If default view data available 
                if (this.boContainer.HistoROMFilterVisibleDirty)
                {
                    // A pending visible-filter change is stored as the "old" value so later filter
                    // processing can compare against it.
                    this.boContainer.HistoROMFilterVisibleOld = this.boContainer.HistoROMFilterVisible;
                }
            }
            // This runs even when OriginalCurveData is null, so the view, statistics and formats
            // are rebuilt from whatever curves the container already holds.
            this.MakeInitialView();

            // Generate statistic view
            this.statisticGenerator.DoStatistic(this.boContainer);

            // Set SPLC format string for data points
            this.ApplyFormatString();
        }

        /// <summary>
        /// Create the value list.
        /// </summary>
        public void CreateEventValueList()
        {
            Log.Notice(this, "MethodEnter: CreateEventValueList");

            DbC.RequireMemberNotNull(this, this.boContainer);

            // The list is cleared before it is rebuilt, and cursors are told afterwards because
            // their positions refer to list entries.
            this.boContainer.HistoRomEventValueList = null;
            this.eventValueListCreator.CreateEventValueList(this.boContainer);
            this.boContainer.HistoRomEventValueListDirty = true;

            // Cursors depend on event value list
            cursorManager.NewEventValueList();
        }

        /// <summary>
        /// Processes all HistoRom filters (Filter to reduce the visible data).
        /// </summary>
        public void ProcessFilters()
        {
            Log.Notice(this, "MethodEnter: ProcessFilters");

            DbC.RequireMemberNotNull(this, this.boContainer);

            // The container is passed by ref and may be replaced, so the cursor visibility check
            // runs on the result.
            this.visibleFilterProcessor.ProcessFilters(ref this.boContainer);
            cursorManager.CheckVisibility();
        }

        /// <summary>
        /// Check, which filters can be used.
        /// </summary>
        public void CheckWhichFiltersEnabled()
        {
            Log.Notice(this, "MethodEnter: CheckWhichFiltersEnabled");

            DbC.RequireMemberNotNull(this, this.boContainer);

            this.visibleFilterProcessor.CheckWhichFiltersEnabled(ref this.boContainer);
        }
        #endregion

        #region Business Object View
        /// <summary>
        /// Updates the BoHistoROMView.
        /// </summary>
        /// <param name="updateRequests"></param>
        /// <param name="viewValues"></param>
        public void UpdateBoHistoROMView(ArrayList updateRequests, ArrayList viewValues)
        {
            Log.Notice(this, "MethodEnter: UpdateBoHistoROMView");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireParameterNotNull(this, updateRequests);
            DbC.RequireParameterNotNull(this, viewValues);
            // The two lists are parallel: entry i of viewValues is the new value for request i.
            // Each value must be convertible to float.
            DbC.Assert(this, updateRequests.Count == viewValues.Count,
                "Number of update requests and number of new view values must be the same.");

            for (int i = 0; i < updateRequests.Count; i++)
            {
                UpdateViewRequests request = (UpdateViewRequests)updateRequests[i];
                float value = Convert.ToSingle(viewValues[i]);
                switch (request)
                {
                    case UpdateViewRequests.ViewRangeMaxX:
                        boContainer.HistoROMView.ViewRangeMaxX = value;
                        break;

                    case UpdateViewRequests.ViewRangeMaxY1:
                        boContainer.HistoROMView.ViewRangeMaxY1 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMaxY2:
                        boContainer.HistoROMView.ViewRangeMaxY2 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMaxY3:
                        boContainer.HistoROMView.ViewRangeMaxY3 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMaxY4:
                        boContainer.HistoROMView.ViewRangeMaxY4 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMinX:
                        boContainer.HistoROMView.ViewRangeMinX = value;
                        break;

                    case UpdateViewRequests.ViewRangeMinY1:
                        boContainer.HistoROMView.ViewRangeMinY1 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMinY2:
                        boContainer.HistoROMView.ViewRangeMinY2 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMinY3:
                        boContainer.HistoROMView.ViewRangeMinY3 = value;
                        break;

                    case UpdateViewRequests.ViewRangeMinY4:
                        boContainer.HistoROMView.ViewRangeMinY4 = value;
                        break;

                    // An unknown request adds an incident, but the loop continues with the
                    // remaining requests.
                    default:
                        BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 1);
                        incident.Icon = this.GetIncidentIcon(incident.Severity);
                        incident.Error = new Exception(this.resourceManager.GetString(HistoROMBoResources.ErrorMessages.DataManagerErrors.ErrorDuringUpdateOfBoHistoROMView));
                        this.boContainer.Incidents.AddIncident(incident);
                        break;
                }
                // The view is marked changed after every entry, including unknown ones.
                boContainer.HistoRomViewDirty = true;
            }
        }
        #endregion

        #region Cursors

        /// <summary>
        /// Set the data of the measurement cursors.
        /// </summary>
        public void SetCursorData(ArrayList updateRequests, ArrayList viewValues)
        {
            Log.Notice(this, "MethodEnter: UpdateBoHistoROMView");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireParameterNotNull(this, updateRequests);
            DbC.RequireParameterNotNull(this, viewValues);

            // Validation and the actual update happen in the cursor manager. Any error it returns
            // is turned into an incident here, and nothing is thrown.
            LocalizedString errorMessage = cursorManager.SetCursorData(updateRequests, viewValues);
            if (errorMessage != null)
            {
                BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 4);
                incident.Icon = this.GetIncidentIcon(incident.Severity);
                incident.Error = new Exception(this.resourceManager.GetString(errorMessage));
                boContainer.Incidents.AddIncident(incident);
            }
        }

        #endregion

        #region Save and Export

        /// <summary>
        /// Saves the events and there time/value pairs in an excel file.
        /// </summary>
        /// <param name="filePath">The location where the file should be saved.</param>
        public void SaveEventsValuesAsExcel(string filePath)
        {
            Log.Notice(this, "MethodEnter: SaveEventsValuesAsExcel");

            DbC.RequireMemberNotNull(this, this.excelWriter);
            DbC.RequireMemberNotNull(this, this.resourceManager);

            // Prepare strings
            ArrayList deviceTableStrings = new ArrayList();
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.SheetDevice));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.Item));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.Value));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.DeviceTag));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.DeviceType));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.deviceOrderCode));
            deviceTableStrings.Add(this.resourceManager.GetString(HistoROMBoResources.Export.DeviceSerialNumber));
            this.excelWriter.NameEventTable = this.resourceManager.GetString(HistoROMBoResources.Export.SheetEvents);
            this.excelWriter.NameValueTable = this.resourceManager.GetString(HistoROMBoResources.Export.SheetValues);
            this.excelWriter.DeviceTableStrings = deviceTableStrings;

            // Export excel
            LocalizedString messageToken = this.excelWriter.SaveEventsValues(filePath, this.boContainer);
            // A null token means success. Success is also reported as an incident, with default
            // severity, carrying the success message.
            if (messageToken != null)
            {
                // Create error incident
                BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 3);
                incident.Icon = this.GetIncidentIcon(incident.Severity);
                incident.Error = new Exception(this.resourceManager.GetString(messageToken));

                this.boContainer.Incidents.AddIncident(incident);
            }
            else
            {
                BoIncident incident = new BoIncident();
                incident.Error = new Exception(this.resourceManager.GetString(HistoROMBoResources.ErrorMessages.HistoROMExcelWriter.ExportSuccessfull));
                incident.Icon = this.GetIncidentIcon(incident.Severity);
                this.boContainer.Incidents.AddIncident(incident);
            }
        }

        /// <summary>
        /// Save currant data to an own file.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool Save(string filePath)
        {
            Log.Notice(this, "MethodEnter: Save");

            // Both success and failure come back as the return value.
            return this.saveLoadManager.Save(HistoROMBoContainer, filePath);
        }

        /// <summary>
        /// Load data from own file.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool Load(string filePath)
        {
            Log.Notice(this, "MethodEnter: Load");

            DbC.RequireMemberNotNull(this, this.saveLoadManager);

            // Load takes the container by ref and may replace it, so any references held elsewhere
            // must be re-pointed afterwards.
            bool ret = this.saveLoadManager.Load(ref boContainer, filePath);

            if (ret)
            {
                // The cursor object in the HR instance has to point to the
                // same boContainer as the DM.
                cursorManager.HistoROMBoContainer = boContainer;

                if (boContainer.HistoRomEventValueList != null)
                {
                    // j counts only entries that have an event. The k-th such entry is rebound to
                    // HistoROMEventData[k], so both collections must list events in the same
                    // order. The loaded copy is disposed first.
                    int j = 0;
                    for (int i = 0; i < boContainer.HistoRomEventValueList.Length; i++)
                    {
                        if (boContainer.HistoRomEventValueList[i].HistoRomEvent != null)
                        {
                            boContainer.HistoRomEventValueList[i].HistoRomEvent.Dispose();
                            boContainer.HistoRomEventValueList[i].HistoRomEvent = boContainer.HistoROMEventData[j];
                            j++;
                        }
                    }
                    // Position of cursor depends on loaded event data
                    cursorManager.SetDataAfterLoad();
                }
            }

            return ret;
        }

        /// <summary>
        /// Restore data that was overriden by loading own data.
        /// </summary>
        public void RetrieveDataOverriddenDuringLoad()
        {
            Log.Notice(this, "MethodEnter: RetrieveDataOverriddenDuringLoad");

            DbC.RequireMemberNotNull(this, this.saveLoadManager);

            // The container is passed by ref and may be replaced by this call.
            this.saveLoadManager.RetrieveDataOverriddenDuringLoad(ref boContainer);
        }

        #endregion

        #region Initial state and general settings

        /// <summary>
        /// Makes the initial view for HistoROM.
        /// </summary>
        public void MakeInitialView()
        {
            // A fresh view is built from DefaultViewData each time, which discards any zoom the
            // user set earlier.
            boContainer.HistoROMView = new BoHistoROMView(boContainer.DefaultViewData);
            boContainer.HistoRomViewDirty = true;

            if (boContainer.UpdateViewRangeMaxX)
            {
                // X is in seconds relative to OperationDateTimestamp, with past times negative.
                // Example: timestamp 10:00 and ViewStartTime 09:00 give ViewRangeMaxX -3600.
                // EventListData must be present whenever either Update flag is set.
                TimeSpan diffEndTime = new TimeSpan(boContainer.OriginalCurveData.EventListData.OperationDateTimestamp.Ticks - boContainer.ViewStartTime.Ticks);
                boContainer.HistoROMView.ViewRangeMaxX = (float)(-1 * diffEndTime.TotalSeconds);
            }

            if (boContainer.UpdateViewRangeMinX)
            {
                TimeSpan diffStartTime = new TimeSpan(boContainer.OriginalCurveData.EventListData.OperationDateTimestamp.Ticks - boContainer.ViewEndTime.Ticks);
                // The recomputed value is stored in the container rather than the view, and it
                // reaches the view on the next line.
                boContainer.ViewRangeMinX = (float)(-1 * diffStartTime.TotalSeconds);
            }

            // This copy runs even when UpdateViewRangeMinX is false, so a previously stored
            // ViewRangeMinX is reused.
            boContainer.HistoROMView.ViewRangeMinX = boContainer.ViewRangeMinX;

            // Create curves axes view axes
            this.DetectAxesRange();
        }

        /// <summary>
        /// Clean up container before reading new data.
        /// </summary>
        public void CleanUpContainerBeforeRead()
        {
            Log.Notice(this, "MethodEnter: CleanUpContainerBeforeRead");

            DbC.RequireMemberNotNull(this, this.boContainer);

            // Clean up/create class members
            this.ResetIncidentList();

            // Clean up curves
            if (boContainer.HistoROMCurveData != null)
            {
                // The curve array keeps its length and is refilled with empty curves rather than
                // nulled. DetectAxesRange asserts four entries, and
                // ActivateAreasAfterReceivingData iterates the array without a null check.
                for (int i = 0; i < boContainer.HistoROMCurveData.Length; i++)
                {
                    boContainer.HistoROMCurveData[i].Dispose();
                    boContainer.HistoROMCurveData[i] = null;
                    boContainer.HistoROMCurveData[i] = new BoHistoROMCurveData();
                }
            }
            boContainer.HistoROMCurveDataDirty = true;

            // Clean up device events
            if (boContainer.HistoROMEventData != null)
            {
                for (int i = 0; i < boContainer.HistoROMEventData.Length; i++)
                {
                    boContainer.HistoROMEventData[i].Dispose();
                    boContainer.HistoROMEventData[i] = null;
                }
                // Events and the value list are set to null, unlike the curves. Null is what the
                // area logic treats as "no events".
                boContainer.HistoROMEventData = null;
            }
            boContainer.HistoRomEventDataDirty = true;

            // Clean up event value list
            if (boContainer.HistoRomEventValueList != null)
            {
                for (int i = 0; i < boContainer.HistoRomEventValueList.Length; i++)
                {
                    boContainer.HistoRomEventValueList[i].Dispose();
                    boContainer.HistoRomEventValueList[i] = null;
                }
                boContainer.HistoRomEventValueList = null;
            }
            boContainer.HistoRomEventValueListDirty = true;

            // Cursors are reset last, after the data they point into has been cleared.
            cursorManager.ResetCursorsAndLabelsBeforeRead();
        }

        /// <summary>
        /// Visual model for first HistoROM presentation.
        /// </summary>
        /// <param name="labelCaptionsStrings">Labels and captions.</param>
        /// <param name="currentState">Current connection state.</param>
        /// <param name="toolTipStrings">Tool tips for the presentation.</param>
        public void CreateHistoROMData(LocalizedString[] labelCaptionsStrings, EConnectionState currentState, params LocalizedString[] toolTipStrings)
        {
            Log.Notice(this, "MethodEnter: CreateHistoROMData");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireMemberNotNull(this, this.handleHRDescription);
            DbC.RequireMemberNotNull(this, this.resourceManager);
            DbC.RequireMemberNotNull(this, this.cursorManager, "CursorManager not initialized.");
            DbC.RequireParameterNotNull(this, labelCaptionsStrings);

            // Create LabelsAndCaptions and ToolTips Hashtable entries
            base.CreateDefaultData(labelCaptionsStrings, toolTipStrings);

            // Create configuration label, label for custom labels if missing and store these in boContainer.LabelsAndCaptions
            LocalizedString errorMesg;
            this.handleHRDescription.CreateDefaultData(boContainer, out errorMesg);
            if (errorMesg != null)
            {
                BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 5);
                incident.Icon = this.GetIncidentIcon(incident.Severity);
                incident.Error = new Exception(this.resourceManager.GetString(errorMesg));
                this.boContainer.Incidents.AddIncident(incident);
            }
            else
            {
                // On success the incident list is reset to its single empty entry, which clears
                // messages from earlier steps.
                this.ResetIncidentList();
            }

            // Default values for process dependent strings
            this.boContainer.LabelsAndCaptions.Add("LabelChannelOne", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelChannelTwo", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelChannelThree", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelChannelFour", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription3TextViewModel", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription3ViewModel", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription2TextViewModel", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription2ViewModel", " ");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription1TextViewModel", "-");
            this.boContainer.LabelsAndCaptions.Add("LabelDescription1ViewModel", this.resourceManager.GetString(HistoROMBoResources.LabelsAndCaptionsGUI.HistoROMLabels.LabelDescription));
            this.boContainer.LabelsAndCaptions.Add("LabelDescriptionViewModel", this.resourceManager.GetString(HistoROMBoResources.LabelsAndCaptionsGUI.HistoROMLabels.LabelEvent));

            // Default values for process dependent strings
            this.boContainer.ToolTips.Add("LabelChannelOne", " ");
            this.boContainer.ToolTips.Add("LabelChannelTwo", " ");
            this.boContainer.ToolTips.Add("LabelChannelThree", " ");
            this.boContainer.ToolTips.Add("LabelChannelFour", " ");
            this.boContainer.ToolTips.Add("LabelDescription3TextViewModel", " ");
            this.boContainer.ToolTips.Add("LabelDescription3ViewModel", " ");
            this.boContainer.ToolTips.Add("LabelDescription2TextViewModel", " ");
            this.boContainer.ToolTips.Add("LabelDescription2ViewModel", " ");
            this.boContainer.ToolTips.Add("LabelDescription1TextViewModel", "-");
            this.boContainer.ToolTips.Add("LabelDescription1ViewModel", this.resourceManager.GetString(HistoROMBoResources.LabelsAndCaptionsGUI.HistoROMLabels.LabelDescription));
            this.boContainer.ToolTips.Add("LabelDescriptionViewModel", this.resourceManager.GetString(HistoROMBoResources.LabelsAndCaptionsGUI.HistoROMLabels.LabelEvent));

            // Build view model
            this.MakeInitialView();

            // Build the GUI areas
            this.CreateAreas(currentState);

            // Build one measurement cursor for each axis
            cursorManager.HistoROMBoContainer = boContainer;
            cursorManager.MakeDefaultCursors();
        }

        /// <summary>
        /// Clean and create <see cref="boContainer.Incidents "> incidents list.
        /// </summary>
        public void ResetIncidentList()
        {
            // The list is cleared and then given one empty incident, so after a reset it is never
            // empty and carries no icon or message.
            BoIncident incident = new BoIncident();
            incident.Icon = null;
            incident.Error = new Exception(string.Empty);
            this.boContainer.Incidents.Clear();
            this.boContainer.Incidents.AddIncident(incident);
        }

        /// <summary>
        /// Returns the sample data path string. 
        /// </summary>
        /// <returns>Sample data file string.</returns>
        public string GetMainFolderPath()
        {
            return this.handleHRDescription.GetMainFolderPath();
        }

        public string GetDeviceParameter(string paramType)
        {
            Log.Notice(this, "MethodEnter: GetDeviceParameter");

            DbC.RequireMemberNotNull(this, handleHRDescription, "handleHRDescription not set in HR DataManager.");

            return handleHRDescription.GetDeviceParameter(paramType);
        }

        #endregion

        #region Additional Software

        /// <summary>
        /// Gets the bit pattern of the current selected option via hr description.
        /// </summary>
        /// <returns the bit pattern of the current selected option></returns>
        public uint GetSoftwareOptionActivationBit()
        {
            return this.handleHRDescription.GetSoftwareOptionActivationBit();
        }

        /// <summary>
        /// Gets the building block of an additional software option via hr description.
        /// </summary>
        /// <returns the building block of the software option></returns>
        public string GetSoftwareOptionParameter()
        {
            return this.handleHRDescription.GetSoftwareOptionParameter();
        }

        /// <summary>
        /// Gets the building block of an additional software option enum var via hr description.
        /// </summary>
        /// <returns the building block of the enum var value></returns>
        public string GetSoftwareOptionParameterEnumList()
        {
            return this.handleHRDescription.GetSoftwareOptionParameterEnumList();
        }

        /// <summary>
        /// Gets the identifier string of an additional software option via hr description.
        /// </summary>
        /// <returns the string of the software option></returns>
        public string GetSoftwareOptionLabel()
        {
            return this.handleHRDescription.GetSoftwareOptionLabel();
        }

        #endregion

        #region GUI Areas

        /// <summary>
        /// Creates the areas list container.
        /// </summary>
        public void CreateAreas(EConnectionState currentState)
        {
            Log.Notice(this, "MethodEnter: CreateAreas");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireMemberNotNull(this, this.boContainer.AreasList);

            // Levels of value filtering
            this.boContainer.AreasList.Areas.Add(
                "AreaValueFilter",
                new AreaContainer("AreaValueFilter", false, false, this.boContainer.AreasList));
            // Event filter
            this.boContainer.AreasList.Areas.Add(
                "AreaEventFilter",
                new AreaContainer("AreaEventFilter", false, false, this.boContainer.AreasList));
            // Context menu
            this.boContainer.AreasList.Areas.Add(
                "AreaContextMenu",
                new AreaContainer("AreaContextMenu", true, false, this.boContainer.AreasList));
            // New, save, load and read ToolBar buttons
            this.boContainer.AreasList.Areas.Add(
                "AreaNewSaveLoadExport",
                new AreaContainer("AreaNewSaveLoadExport", true, false, this.boContainer.AreasList));
            // Load ToolBar button
            this.boContainer.AreasList.Areas.Add(
                "AreaLoad",
                new AreaContainer("AreaLoad", true, true, this.boContainer.AreasList));
            //  Read ToolBar button
            this.boContainer.AreasList.Areas.Add(
                "AreaRead",
                new AreaContainer("AreaRead", true, (currentState == EConnectionState.connected), this.boContainer.AreasList));
            //  Cancel Read ToolBar button
            this.boContainer.AreasList.Areas.Add(
                "AreaCancel",
                new AreaContainer("AreaCancel", true, false, this.boContainer.AreasList));
            // Statistic tab
            this.boContainer.AreasList.Areas.Add(
                "AreaTabStatistic",
                new AreaContainer("AreaTabStatistic", true, false, this.boContainer.AreasList));
            // Settings tab
            this.boContainer.AreasList.Areas.Add(
                "AreaTabSettings",
                new AreaContainer("AreaTabSettings", true, (currentState == EConnectionState.connected), this.boContainer.AreasList));
            // Parameterization for OCP event delivery
            this.boContainer.AreasList.Areas.Add(
                "AreaOCP",
                new AreaContainer("AreaOCP", true, true, this.boContainer.AreasList));
            // Parameterization for additional software
            this.boContainer.AreasList.Areas.Add(
                "AreaSoftwareActivation",
                new AreaContainer("AreaSoftwareActivation", true, this.boContainer.IsSoftwareOptionActive, this.boContainer.AreasList));
            // Zoom and scroll ToolBar buttons
            this.boContainer.AreasList.Areas.Add(
                "AreaZoomScroll",
                new AreaContainer("AreaZoomScroll", true, false, this.boContainer.AreasList));
        }

        /// <summary>
        /// Activates/Deactivates areas depending from the data available 
        /// (mostly called after read process).
        /// </summary>
        public void ActivateAreasAfterReceivingData(EConnectionState state)
        {
            Log.Notice(this, "MethodEnter: ActivateAreasAfterReceivingData");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireMemberNotNull(this, this.boContainer.HistoROMCurveData);

            // dataAvailable is true if there are events or at least one curve with points.
            // valueDataAvailable is true for curves only.
            bool dataAvailable = false;
            bool valueDataAvailable = false;

            // No event data available
            if (this.boContainer.HistoROMEventData == null)
            {
                this.SetAreaVisibleEnabled("AreaEventFilter", false, false);
            }
            else
            {
                this.SetAreaVisibleEnabled("AreaEventFilter", true, true);
                dataAvailable = true;
            }

            // Check if curve data available
            foreach (BoHistoROMCurveData curve in this.boContainer.HistoROMCurveData)
            {
                if (curve.CurvePoints != null)
                {
                    // One curve data is sufficient
                    valueDataAvailable = true;
                    dataAvailable = true;
                    break;
                }
            }

            // Curve areas are available in all cases control the control via filter area
            this.SetAreaVisibleEnabled("AreaValueFilter", valueDataAvailable, valueDataAvailable);
            
            // Load must only be available on read pages
            this.SetAreaVisibleEnabled("AreaLoad", true, true);

            // Ever show read, export(?) and OCP!
            this.SetAreaVisibleEnabled("AreaRead", true, true);
            this.SetAreaVisibleEnabled("AreaOCP", true, true);

            // Never show cancel, if no device clean up data
            this.SetAreaVisibleEnabled("AreaCancel", true, false);

            // Show additional area if it has any content
            this.SetAreaVisibleEnabled("AreaSoftwareActivation", true, boContainer.IsSoftwareOptionActive);

            // Show read and settings button if device is online
            if (state == EConnectionState.connected)
            {
                this.EnableAreasDependsFromConnectionState(true);
            }
            else
            {
                this.EnableAreasDependsFromConnectionState(false);
            }

            // Show menu and toolbar buttons, if expected data is available
            if (dataAvailable)
            {
                this.SetAreaVisibleEnabled("AreaContextMenu", true, true);
                this.SetAreaVisibleEnabled("AreaNewSaveLoadExport", true, true);
                this.SetAreaVisibleEnabled("AreaTabStatistic", true, true);
                this.SetAreaVisibleEnabled("AreaZoomScroll", true, true);
            }
            else
            {
                this.SetAreaVisibleEnabled("AreaContextMenu", true, false);
                this.SetAreaVisibleEnabled("AreaNewSaveLoadExport", true, false);
                this.SetAreaVisibleEnabled("AreaTabStatistic", true, false);
                this.SetAreaVisibleEnabled("AreaZoomScroll", true, false);
            }
        }

        /// <summary>
        /// Releases certain screen elements but not HistoROM dependent elements.
        /// </summary>
        /// <param name="enable">Screen elements affected by connection state.</param>
        public void EnableAreasDependsFromConnectionState(bool enable)
        {
            Log.Notice(this, "MethodEnter: EnableAreasDependsFromConnectionState");

            this.SetAreaVisibleEnabled("AreaRead", true, enable);
            this.SetAreaVisibleEnabled("AreaTabSettings", true, enable);
        }

        /// <summary>
        /// Deactivates areas while reading HistoROM.
        /// </summary>
        public void DeactivateAreasDuringRead()
        {
            Log.Notice(this, "MethodEnter: ActivateAreasAfterReceivingData");

            DbC.RequireMemberNotNull(this, this.boContainer);

            // During a read the filter areas are hidden as well as disabled, and only Cancel is
            // enabled.
            this.SetFilterAreasDisabledInvisible();
            this.SetAreaVisibleEnabled("AreaContextMenu", true, false);
            this.SetAreaVisibleEnabled("AreaNewSaveLoadExport", true, false);
            this.SetAreaVisibleEnabled("AreaLoad", true, false);
            this.SetAreaVisibleEnabled("AreaRead", true, false);
            this.SetAreaVisibleEnabled("AreaCancel", true, true);
            this.SetAreaVisibleEnabled("AreaTabStatistic", true, false);
            this.SetAreaVisibleEnabled("AreaTabSettings", true, false);
            this.SetAreaVisibleEnabled("AreaZoomScroll", true, false);
        }

        /// <summary>
        /// Deactivates areas while reading channel configuration.
        /// </summary>
        public void DeactivateAreasDuringReadingChannelConfiguration()
        {
            Log.Notice(this, "MethodEnter: DeactivateAreasDuringReadingChannelConfiguration");

            DbC.RequireMemberNotNull(this, this.boContainer);
            
            // Unlike DeactivateAreasDuringRead, this leaves the filters, context menu and
            // statistic tab unchanged and keeps Cancel disabled.
            this.SetAreaVisibleEnabled("AreaNewSaveLoadExport", true, false);
            this.SetAreaVisibleEnabled("AreaLoad", true, false);
            this.SetAreaVisibleEnabled("AreaRead", true, false);
            this.SetAreaVisibleEnabled("AreaCancel", true, false);
            this.SetAreaVisibleEnabled("AreaZoomScroll", true, false);
            this.SetAreaVisibleEnabled("AreaTabSettings", true, false);
        }

        /// <summary>
        /// Helper function to combine especial settings of filter areas.
        /// </summary>
        public void SetFilterAreasDisabledInvisible()
        {
            this.SetAreaVisibleEnabled("AreaEventFilter", false, false);
            this.SetAreaVisibleEnabled("AreaValueFilter", false, false);
        }

        /// <summary>
        /// Sets all area to visible = false, enabled = false.
        /// </summary>
        public void SetAllAreasDisabled()
        {
            Log.Notice(this, "MethodEnter: SetAllAreasDisabled");

            DbC.RequireMemberNotNull(this, this.boContainer);

            foreach (System.Collections.DictionaryEntry de in this.HistoROMBoContainer.AreasList.Areas)
            {
                // Only the enabled state is cleared here; visibility is left unchanged.
                AreaContainer value = de.Value as AreaContainer;
                value.IsEnable = false;
            }
        }

        /// <summary>
        /// Set area's visibility and enabled state.
        /// </summary>
        /// <param name="area"></param>
        /// <param name="visible"></param>
        /// <param name="enabled"></param>
        private void SetAreaVisibleEnabled(string area, bool visible, bool enabled)
        {
            Log.Notice(this, "MethodEnter: SetAreaVisibleEnabled");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireMemberNotNull(this, this.boContainer.AreasList);

            try
            {
                // While the flag is false, every area change is ignored with no message. The
                // constructor sets it to true.
                if (preventAreaChangesChannelConfiguration)
                {
                    this.HistoROMBoContainer.AreasList.SetVisibility(area, visible);
                    this.HistoROMBoContainer.AreasList.SetEnable(area, enabled);
                }
            }
            catch (Exception e)
            {
                BoIncident incident = new BoIncident(LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration.BoIncidentSeverity.Medium, 11);
                incident.Icon = this.GetIncidentIcon(incident.Severity);
                incident.Error = e;
                this.boContainer.Incidents.AddIncident(incident);
            }
        }

        #endregion GUI Areas

        #region Curves and Axes

        /// <summary>
        /// Detect the range for axis X and Y.
        /// </summary>
        private void DetectAxesRange()
        {
            Log.Notice(this, "MethodEnter: DetectAxesRange");

            DbC.RequireMemberNotNull(this, this.boContainer);
            // Exactly four curves are expected: one per Y axis, Y1 to Y4.
            DbC.Assert(this, this.boContainer.HistoROMCurveData.Length == 4, "Wrong number of curves.");

            float min = 0;
            float max = 0;

            float axisYmin, axisYmax, threshold;
            const float Threshold = 0.1f;

            if (boContainer.HistoROMCurveData[0].CurvePoints != null)
            {
                // Get range
                this.DetectCurveRangeX(boContainer.HistoROMCurveData[0].CurvePoints, out max, out min);
                this.DetectRangeY(boContainer.HistoROMCurveData[0].CurvePoints, out axisYmax, out axisYmin);
                boContainer.HistoROMView.RangeMaxY1 = axisYmax;
                boContainer.HistoROMView.RangeMinY1 = axisYmin;

                if (axisYmax != axisYmin)
                {
                    // The view is padded by 10 % of the data span on each side, and the padding is
                    // at least 1. Example: Y from 20 to 80 gives a threshold of 6 and a view of 14
                    // to 86.
                    threshold = Math.Abs(axisYmax - axisYmin) * Threshold;
                }
                else
                {
                    // A flat curve has no span, so 10 % of its value is used instead. For 0.5 or
                    // any negative value this is below 1 and is raised to 1. For example, a flat
                    // -50 gives a view of -51 to -49.
                    threshold = axisYmax * Threshold;
                }
                
                if (threshold < 1f)
                {
                    threshold = 1f;
                }

                boContainer.HistoROMView.ViewRangeMaxY1 = GUICalculationFunctions.Add(axisYmax, threshold);
                boContainer.HistoROMView.ViewRangeMinY1 = GUICalculationFunctions.Sub(axisYmin, threshold);
            }

            if (boContainer.HistoROMCurveData[1].CurvePoints != null)
            {
                // Get range
                this.DetectCurveRangeX(boContainer.HistoROMCurveData[1].CurvePoints, out max, out min);
                this.DetectRangeY(boContainer.HistoROMCurveData[1].CurvePoints, out axisYmax, out axisYmin);
                boContainer.HistoROMView.RangeMaxY2 = axisYmax;
                boContainer.HistoROMView.RangeMinY2 = axisYmin;

                if (axisYmax != axisYmin)
                {
                    threshold = Math.Abs(axisYmax - axisYmin) * 0.1f;
                }
                else
                {
                    threshold = axisYmax * 0.1f;
                }

                if (threshold < 1f)
                {
                    threshold = 1f;
                }

                boContainer.HistoROMView.ViewRangeMaxY2 = GUICalculationFunctions.Add(axisYmax, threshold);
                boContainer.HistoROMView.ViewRangeMinY2 = GUICalculationFunctions.Sub(axisYmin, threshold);
            }

            if (boContainer.HistoROMCurveData[2].CurvePoints != null)
            {
                // Get range
                this.DetectCurveRangeX(boContainer.HistoROMCurveData[2].CurvePoints, out max, out min);
                this.DetectRangeY(boContainer.HistoROMCurveData[2].CurvePoints, out axisYmax, out axisYmin);
                boContainer.HistoROMView.RangeMaxY3 = axisYmax;
                boContainer.HistoROMView.RangeMinY3 = axisYmin;

                if (axisYmax != axisYmin)
                {
                    threshold = Math.Abs(axisYmax - axisYmin) * 0.1f;
                }
                else
                {
                    threshold = axisYmax * 0.1f;
                }

                if (threshold < 1f)
                {
                    threshold = 1f;
                }

                boContainer.HistoROMView.ViewRangeMaxY3 = GUICalculationFunctions.Add(axisYmax, threshold);
                boContainer.HistoROMView.ViewRangeMinY3 = GUICalculationFunctions.Sub(axisYmin, threshold);
            }

            if (boContainer.HistoROMCurveData[3].CurvePoints != null)
            {
                // Get range
                this.DetectCurveRangeX(boContainer.HistoROMCurveData[3].CurvePoints, out max, out min);
                this.DetectRangeY(boContainer.HistoROMCurveData[3].CurvePoints, out axisYmax, out axisYmin);
                boContainer.HistoROMView.RangeMaxY4 = axisYmax;
                boContainer.HistoROMView.RangeMinY4 = axisYmin;

                if (axisYmax != axisYmin)
                {
                    threshold = Math.Abs(axisYmax - axisYmin) * 0.1f;
                }
                else
                {
                    threshold = axisYmax * 0.1f;
                }

                if (threshold < 1f)
                {
                    threshold = 1f;
                }

                boContainer.HistoROMView.ViewRangeMaxY4 = GUICalculationFunctions.Add(axisYmax, threshold);
                boContainer.HistoROMView.ViewRangeMinY4 = GUICalculationFunctions.Sub(axisYmin, threshold);
            }

            boContainer.HistoROMView.RangeMaxX = max;
            boContainer.HistoROMView.RangeMinX = min;
            // X values are negative offsets before the reference time. When the data ends at or
            // before zero, the view extends 1 % of the span past the newest point. Example: max 0
            // and min -3600 give ViewRangeMaxX 36 and ViewRangeMinX -3600.
            if (max <= 0 && min < 0)
            {
                boContainer.HistoROMView.ViewRangeMaxX = (max - min) * 0.01f;
                boContainer.HistoROMView.ViewRangeMinX = min;
            }

            // Check if x-axis range must be adapted to device event min/max PositionCaptionX
            if (boContainer.HistoROMEventData != null)
            {
                // Events can only widen RangeMaxX and RangeMinX. The view range set above stays as
                // it is.
                this.DetectDeviceEventRangeX(boContainer.HistoROMEventData, out max, out min);
                if (boContainer.HistoROMView.RangeMaxX < max)
                {
                    boContainer.HistoROMView.RangeMaxX = max;
                }
                if (boContainer.HistoROMView.RangeMinX > min)
                {
                    boContainer.HistoROMView.RangeMinX = min;
                }
            }
            boContainer.HistoRomViewDirty = true;
        }

        /// <summary>
        /// Detects min max values for x-axis.
        /// </summary>
        /// <param name="data">Used data</param>
        /// <param name="max">Detected maximum</param>
        /// <param name="min">Detected minimum</param>
        private void DetectCurveRangeX(PointF[] data, out float max, out float min)
        {
            Log.Notice(this, "MethodEnter: DetectCurveRangeX");

            DbC.RequireParameterNotNull(this, data);

            max = 0;
            min = 0;
            if (data.Length > 0)
            {
                // The first point is taken as the X maximum and the last as the minimum, so points
                // must be ordered with X descending. An empty array gives 0 and 0.
                max = data[0].X;
                min = data[data.Length - 1].X;
            }

            // Check number limits
            max = GUICalculationFunctions.CheckNumber(max);
            min = GUICalculationFunctions.CheckNumber(min);
        }

        /// <summary>
        /// Detects axes min/max range due to available device event data.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        private void DetectDeviceEventRangeX(BoHistoROMEventData[] data, out float max, out float min)
        {
            Log.Notice(this, "MethodEnter: DetectDeviceEventRangeX");

            DbC.RequireParameterNotNull(this, data);

            max = 0;
            min = 0;
            if (data.Length > 0)
            {
                // Same ordering rule as for curve points: the first event holds the largest
                // PositionAxisX.
                max = data[0].PositionAxisX;
                min = data[data.Length - 1].PositionAxisX;
            }
            // Check number limits
            max = GUICalculationFunctions.CheckNumber(max);
            min = GUICalculationFunctions.CheckNumber(min);
        }

        /// <summary>
        /// Detects min and max value for y-axis.
        /// </summary>
        /// <param name="data">Used curve</param>
        /// <param name="max">Detected maximum</param>
        /// <param name="min">Detected minimum</param>
        private void DetectRangeY(PointF[] data, out float max, out float min)
        {
            Log.Notice(this, "MethodEnter: DetectRangeY");

            DbC.RequireParameterNotNull(this, data);

            max = 0;
            min = 0;
            if (data.Length > 0)
            {
                max = data[0].Y;
                min = data[0].Y;
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i].Y > max)
                    {
                        max = data[i].Y;
                    }
                    else if (data[i].Y < min)
                    {
                        min = data[i].Y;
                    }
                }
            }

            // Check number limits
            max = GUICalculationFunctions.CheckNumber(max);
            min = GUICalculationFunctions.CheckNumber(min);
        }

        /// <summary>
        /// Resets all present HistoRom filters.
        /// </summary>
        private void ResetHistoROMFilters()
        {
            Log.Notice(this, "MethodEnter: ResetHistoROMFilters");

            DbC.RequireMemberNotNull(this, this.boContainer);
            this.boContainer.HistoROMFilterVisible = HistoROMFilters.CurveNone;
        }

        /// <summary>
        /// Apply format string for curve data.
        /// </summary>
        private void ApplyFormatString()
        {
            Log.Notice(this, "MethodEnter: ApplyFormatString");

            DbC.RequireMemberNotNull(this, this.boContainer);
            DbC.RequireMemberNotNull(this, this.boContainer.HistoROMCurveData);

            for (int i = 0; i < this.boContainer.HistoROMCurveData.Length; i++)
            {
                if (this.boContainer.HistoROMCurveData[i].CurvePoints != null)
                {
                    // Format data points
                    this.FormatCurvePoints(this.boContainer.HistoROMCurveData[i].CurvePoints, this.boContainer.HistoROMCurveData[i].FormatStringUnit);

                    // Format hardware view round labels
                    string[] token = this.SplitFormatString(this.boContainer.HistoROMCurveData[i].FormatStringUnit);
                    // The call returns null when the format has no '.' or ',' after its first
                    // character. In that case the curve keeps its incoming FormatStringUnit.
                    // int.Parse throws if either token is not a plain integer.
                    if (token != null)
                    {
                        // Points are rounded with the incoming format first. Only then is
                        // FormatStringUnit replaced by a format derived from the rounded points,
                        // so the unit string matches the places that actually occur.
                        this.boContainer.HistoROMCurveData[i].FormatStringUnit = this.GetActualFormat(
                            this.boContainer.HistoROMCurveData[i].CurvePoints,
                            new int[] { int.Parse(token[0]), int.Parse(token[1]) });
                    }
                }
            }
        }

        /// <summary>
        /// Rounds the curve points to the new format string.
        /// </summary>
        /// <param name="points">Curve points to format</param>
        /// <param name="formatString">Format string given by eddl.</param>
        private void FormatCurvePoints(System.Drawing.PointF[] points, string formatString)
        {
            DbC.RequireParameterNotNull(this, points);
            
            for (int i = 0; i < points.Length; i++)
            {
                // Each Y value is printed with the given format and parsed back, so the stored
                // point is rounded to the format's decimal places. For example, 12.3456 with
                // "5.2f" becomes 12.35. The rounding changes the points in place; the original
                // values are not kept.
                points[i].Y = float.Parse(DataHelper.Sprintf("%" + formatString, points[i].Y).Trim());
            }
        }

        /// <summary>
        /// Gets the actual format of a certain curve. The find curve does not adept more maximal
        /// <c>maxPlaces[0]</c> places left or right of the point (e.g. <maxPlaces[0]maxPlaces[1]>) otherwise it uses the second
        /// found curve.
        /// </summary>
        /// <param name="curvePoints">Points of the curve (Yaccord)</param>
        /// <param name="maxPlaces">Max four byte three byte</param>
        /// <returns></returns>
        private string GetActualFormat(System.Drawing.PointF[] curvePoints, int[] maxPlaces)
        {
            DbC.RequireParameterNotNull(this, maxPlaces);

            // This is the result when there are no points to measure.
            string format = "5.0f";
            if (curvePoints != null)
            {
                if (curvePoints.Length > 0)
                {
                    int preMaxPlaces = 0;
                    int postMaxPlaces = 0;

                    foreach (PointF curvePoint in curvePoints)
                    {
                        // ToString uses the current culture, so the separator may be '.' or ','.
                        // SplitFormatString accepts both.
                        string value = curvePoint.Y.ToString();
                        string[] token = this.SplitFormatString(value);

                        // Whole numbers such as "7" have no separator, give null and do not count
                        // toward either width.
                        if (token != null)
                        {
                            int tokenLength = token[0].Length;
                            // Widths above the limit are ignored rather than capped. Example: Y
                            // values 12.5 and 3.25 with maxPlaces {4, 2} give pre 2 and post 2, so
                            // the result is "2.2f". A value 123456.5 would not raise pre past 2.
                            if ((preMaxPlaces < tokenLength) && (tokenLength <= maxPlaces[0]))
                            {
                                preMaxPlaces = tokenLength;
                            }

                            tokenLength = token[1].Length;
                            if ((postMaxPlaces < tokenLength) && (tokenLength <= maxPlaces[1]))
                            {
                                postMaxPlaces = tokenLength;
                            }
                        }
                    }

                    // Set HistoROM count of places
                    format = string.Format("{0}.{1}f", preMaxPlaces.ToString(), postMaxPlaces.ToString());
                }
            }

            return format;
        }

        /// <summary>
        /// Splits the format string an returns an string array with the comma and pre-comma part
        /// as separate string. If string could not be split null is returned.
        /// </summary>
        /// <param name="formatString">Format string given by eddl.</param>
        /// <returns></returns>
        private string[] SplitFormatString(string formatString)
        {
            string[] token = null;

            // The test is "> 0", not ">= 0", so a separator in the first position is not split.
            // Extra separators produce more than two tokens, and only the first two are used.
            if (formatString.IndexOf('.') > 0)
            {
                token = formatString.Split('.');
            }
            else if (formatString.IndexOf(',') > 0)
            {
                token = formatString.Split(',');
            }

            if (token != null)
            {
                // Only the first 'f' is removed, and only when it is not the first character.
                // Example: "8.3f" gives {"8", "3"}.
                int index = token[1].IndexOf('f');
                if (index > 0)
                {
                    // Remove "f"
                    token[1] = token[1].Remove(index, 1);
                }

                // Remove "-"
                token[0] = token[0].Trim(new char[] { '-' });
                
                // Remove "-"
                token[1] = token[1].Trim(new char[] { '-' });
            }

            return token;
        }
        #endregion Curves and Axes
        #region Changed flags

        /// <summary>
        /// Sets the changed flags of the content in the boContainer.
        /// </summary>
        /// <param name="dirty">Dirty flag</param>
        private void SetHistoROMChangedFlags(bool dirty)
        {
            Log.Notice(this, "MethodEnter: SetHistoROMChangedFlags(" + dirty + ")");

            // Inform subscribers, that new cursor data are available
            if (boContainer.HistoROMCursors != null)
            {
                for (int i = 0; i < this.boContainer.HistoROMCursors.Length; i++)
                {
                    // Every cursor carries its own flag as well as the collection flag, so both
                    // are set.
                    this.boContainer.HistoROMCursors[i].IsDirty = dirty;
                }
            }
            boContainer.HistoROMCursorsDirty = dirty;
            boContainer.HistoROMCurveDataDirty = dirty;
            boContainer.HistoRomViewDirty = dirty;
            boContainer.HistoRomEventDataDirty = dirty;
            boContainer.HistoRomEventValueListDirty = dirty;
            boContainer.HistoRomStatisticDirty = dirty;
            boContainer.HistoROMFilterVisibleDirty = dirty;
            boContainer.HistoROMIconsDirty = dirty;
            boContainer.NewDataFlag = dirty;
            boContainer.HistoROMDeviceDataDirty = dirty;
            boContainer.ContainerReset = dirty;
            boContainer.DeviceChannelElementsDirty = dirty;
        }

        /// <summary>
        /// Sets the changed flags of the Ui containers 
        /// and the local members, which are used in special traits of HistoROM
        /// in boContainer.
        /// </summary>
        /// <param name="dirty">Dirty flag</param>
        public override void SetAllChangedFlags(bool dirty)
        {
            Log.Notice(this, "MethodEnter: SetAllChangedFlags: " + dirty.ToString());

            DbC.RequireMemberNotNull(this, this.boContainer);

            // Flags from BoDataContainerBase
            base.SetAllChangedFlags(dirty);

            // Flags local members
            SetHistoROMChangedFlags(dirty);
        }
        #endregion Changed flags

        #region Private functions

        /// <summary>
        /// Configuration information use for dynamic labels.
        /// </summary>
        public void LocalizeChannelLabesInContainer()
        {
            Log.Notice(this, "MethodEnter: LocalizeChannelLabesInContainer");

            DbC.RequireMemberNotNull(this, this.boContainer, "boContainer not set in HR DataManager.");
            DbC.RequireMemberNotNull(this, this.boContainer.OriginalCurveData, "boContainer.OriginalCurveData not set in HR DataManager.");
            DbC.RequireMemberNotNull(this, this.boContainer.LabelsAndCaptions, "boContainer.LabelsAndCaptions not set in HR DataManager.");
            DbC.RequireMemberNotNull(this, this.boContainer.DeviceChannelElements, "boContainer.DeviceChannelElements not set in HR DataManager.");

            // Exactly eight channel elements are required, but only indexes 0 to 3 are read here.
            // Any other count only logs an error and leaves the labels unchanged.
            if (boContainer.DeviceChannelElements.Count == 8)
            {
                string key = string.Empty;
                ushort inputSelector = 0;
                                
                IDictionary dictionary = boContainer.LabelsAndCaptions;

                for (int i = 0; i < 4; i++)
                {
                    switch (i)
                    {
                        case 0:
                            {
                                key = "LabelChannelOne";
                                inputSelector = boContainer.OriginalCurveData.Channel1InputSelector;         
                                break;
                            }
                        case 1:
                            {
                                key = "LabelChannelTwo";
                                inputSelector = boContainer.OriginalCurveData.Channel2InputSelector;                         
                                break;
                            }
                        case 2:
                            {
                                key = "LabelChannelThree";
                                inputSelector = boContainer.OriginalCurveData.Channel3InputSelector;  
                                break;
                            }
                        case 3:
                            {
                                key = "LabelChannelFour";
                                inputSelector = boContainer.OriginalCurveData.Channel4InputSelector;  
                                break;
                            }
                        default:
                            break;
                    }

                    // An input selector with no matching entry gives an empty label.
                    string channelConf = GetLocalizedChannelConfiguration(inputSelector, boContainer.DeviceChannelElements[i] as BoDeviceDataElement);
                    
                    // If key does not exist, use configuration as labeltext
                    if (!dictionary.Contains(key))
                    {
                        dictionary.Add(key, channelConf);
                    }
                    else
                    {
                        dictionary.Remove(key);
                        dictionary.Add(key, channelConf);
                    }
                }

                boContainer.LabelsAndCaptionsDirty = true;
            }
            else
            {
                Log.Error(this, "Wrong number of device channel elements");
            }
        }

        /// <summary>
        /// Get the band configuration which is located at input selector value position.
        /// </summary>
        /// <param name="inputSelector">Input selector which inidates selected band configuration.</param>
        /// <param name="element">Holds all configurations for channel.</param>
        /// <returns>Returns the localized band configuration.</returns>
        private string GetLocalizedChannelConfiguration(ushort inputSelector, BoDeviceDataElement element)
        {
            DbC.RequireParameterNotNull(this, element);

            string ret = string.Empty;

            foreach (DictionaryEntry de in element.ListedAttributes)
            {
                // Keys are compared as integers, so they must be convertible by Convert.ToInt32.
                // The first match wins.
                if (Convert.ToInt32(de.Key) == inputSelector)
                {
                    ret = de.Value as string;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Configuration information.
        /// </summary>
        public void SetDeviceChannelElements(GuiDataElementBuilder[] configurations)
        {
            Log.Notice(this, "MethodEnter: SetDeviceChannelElements");

            DbC.RequireMemberNotNull(this, this.boContainer, "boContainer not set in HR DataManager.");
            DbC.RequireMemberNotNull(this, this.boContainer.DeviceChannelElements, "boContainer.DeviceChannelElements not set in HR DataManager.");

            // The old elements are dropped first. Keys are the array indexes 0..n-1, which
            // LocalizeChannelLabesInContainer reads by index.
            this.boContainer.DeviceChannelElements.Clear();
            this.boContainer.DeviceChannelElementsDirty = true;

            for (int i = 0; i < configurations.Length; i++)
            {
                this.boContainer.DeviceChannelElements.Add(i, configurations[i].BuildElement);
            }
        }
        
        #endregion Private functions
    }
}
