/*
 * Turns the raw event entries held in the container's original curve data into BoHistoROMEventData
 * display objects and stores them back in the container. LocalizeEvents drives everything: it
 * reads the device's operation and reset timestamps and the event timestamps as spans. For each
 * usable entry, it works out a calendar time, a localized text and description, an icon, a filter
 * flag and a chart X position. GetEnumEventText, GetImIcon and GetEventIndex are its helpers.
 * ResourceManager must be set before LocalizeEvents runs, while ListDMKnownEvents may stay null.
 * An empty event list instead disposes and clears the events already in the container.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes.ListItem;
using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
using LORVINOR.CoDIA.HistoROM.Common.Data;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;

namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    /// <summary>
    /// Both properties are plain setters with no checks, so a caller configures the instance
    /// between construction and the LocalizeEvents call.
    /// </summary>
    public class DeviceEventDataProcessor : DeviceEventBase
    {
        #region Membervariablen
        /// <summary>
        /// Source of both the localized strings and the category icons; GetImIcon calls it for
        /// every known category, so a null here throws inside LocalizeEvents' outer try, which logs
        /// the error and leaves HistoROMEventData unassigned.
        /// </summary>
        private IResourceManager resourceManager = null;
        /// <summary>
        /// Lookup table of known events; when null, GetEnumEventText does nothing and the device's
        /// raw text and description are shown as they are.
        /// </summary>
        private EnumItemsList listDMKnownEvents = null;
        #endregion

        #region Properties
        public IResourceManager ResourceManager
        {
            get { return resourceManager; }
            set { resourceManager = value; }
        }

        public EnumItemsList ListDMKnownEvents
        {
            get { return listDMKnownEvents; }
            set { listDMKnownEvents = value; }
        }
        #endregion

        public DeviceEventDataProcessor()
        {
            Log.Notice(this, "MethodEnter: DeviceEventDataProcessor");
        }

        #region Event handling
        /// <summary>
        /// Rebuilds dataContainer.HistoROMEventData from OriginalCurveData.EventListData.Entries
        /// and ORs each event's filter into HistoROMFilterVisible. An exception outside the
        /// per-event catches aborts the rebuild, and the container keeps its previous events.
        /// </summary>
        public void LocalizeEvents(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: LocalizeEvents");
            DbC.RequireMemberNotNull(this, dataContainer);
            DbC.RequireMemberNotNull(this, dataContainer.OriginalCurveData);   // Shouldn't be null at that stage
            DbC.RequireMemberNotNull(this, dataContainer.OriginalCurveData.EventListData);
            // Only a non-null, non-empty entry array is processed; otherwise the else branch drops
            // the old events.
            if ((dataContainer.OriginalCurveData.EventListData.Entries != null) &&
                (dataContainer.OriginalCurveData.EventListData.Entries.Length > 0))
            {
                try
                {
                    PrireLin.DataTypes.Implementations.CaEventListDataNode[] entries = dataContainer.OriginalCurveData.EventListData.Entries;
                    ArrayList eventList = new ArrayList();

                    string deviceTimeStampSinceReset = dataContainer.OriginalCurveData.EventListData.TimestampSinceDeviceReset;
                    string sDeviceTimeStampSinceFirstStart = dataContainer.OriginalCurveData.EventListData.OperationTimestamp;
                    DateTime dateTimeOperationHours = dataContainer.OriginalCurveData.EventListData.OperationDateTimestamp;

                    // tsDevice is the total operating time and tsReset the time since the last
                    // reset; each event's age is measured against these two spans.
                    TimeSpan tsDevice = GetTimeSpanFromDeviceTimeStamp(sDeviceTimeStampSinceFirstStart);
                    TimeSpan tsReset = GetTimeSpanFromDeviceTimeStamp(deviceTimeStampSinceReset);

                    // If either span fails this check, nothing is built and HistoROMEventData is
                    // left untouched.
                    if ((tsDevice.Seconds >= 0) && (tsReset.Seconds >= 0))
                    {
                        uint positionShift = 0;
                        // The shift is applied only when the container has a date paired with an
                        // operating hour; with DateTime.MinValue it stays 0.
                        if (!dataContainer.OriginalCurveData.OperationHourEqualDateTime.Equals(DateTime.MinValue))
                        {
                            // Example: tsDevice of 1000 s and OperationHourInSeconds of 900 give a
                            // shift of 100.
                            positionShift = (uint)tsDevice.TotalSeconds - dataContainer.OriginalCurveData.OperationHourInSeconds;
                        }

                        for (int i = 0; i < entries.Length; i++)
                        {
                            PrireLin.DataTypes.Implementations.CaEventListDataNode oNode = entries[i];
                            BoHistoROMEventData boHistoRomEvent = new BoHistoROMEventData();

                            string deviceEventTimeStamp = oNode.TimeStamp;
                            string eventText = oNode.EventText;
                            string description = oNode.EventDescription; 

                            TimeSpan tsEvent = GetTimeSpanFromDeviceTimeStamp(deviceEventTimeStamp);

                            // Entries whose timestamp gives a negative span are skipped entirely
                            // and get no object.
                            if (tsEvent.Seconds >= 0)
                            {
                                try
                                {
                                    // "-" marks an event with no calendar time;
                                    // EventValueListCreator tests for this exact string.
                                    boHistoRomEvent.TimeStamp = "-";
                                    // Without a since-reset timestamp no event can be dated, so
                                    // every event keeps "-".
                                    if (deviceTimeStampSinceReset != string.Empty)  //-> Reset
                                    {
                                        // The event's age is its distance from the current
                                        // operating time; only events newer than the last reset
                                        // are dated. Example: tsDevice 1000 s, tsEvent 700 s gives
                                        // an age of 300 s, so with tsReset of at least 300 s the
                                        // time is dateTimeOperationHours minus 300 s.
                                        TimeSpan tsHistoryEvent = tsDevice.Subtract(tsEvent);
                                        if (tsHistoryEvent <= tsReset)
                                        {
                                            boHistoRomEvent.TimeStamp = dateTimeOperationHours.Subtract(tsHistoryEvent).ToString();
                                        }
                                    }
                                }
                                catch (Exception oEx)
                                {
                                    Log.Error(this, MethodInfo.GetCurrentMethod().Name, oEx);
                                }

                                #region Event factory

                                // Must run before the device-state check, so that a known numeric
                                // code is replaced by its localized text rather than shown as hex.
                                GetEnumEventText(ref eventText, ref description);

                                try
                                {
                                    // An empty text, or a digit-led text that does not parse as
                                    // UInt32, throws here; the warning is logged and the text is
                                    // kept as it is.
                                    if (char.IsNumber(eventText,0))
                                    {
                                        // this is a devicestate, display as hex value.
                                        eventText = string.Format("DeviceState: 0x{0:x8}", Convert.ToUInt32(eventText));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Warn(this, MethodInfo.GetCurrentMethod().Name, ex);
                                }
                                boHistoRomEvent.OperationTime = GetWellFormedDeviceTimeStamp(GetTimeSpanFromDeviceTimeStamp(deviceEventTimeStamp));
                                boHistoRomEvent.Icon = GetImIcon(oNode.Category);
                                boHistoRomEvent.Text = eventText;
                                boHistoRomEvent.Description = description;
                                boHistoRomEvent.FilterIndex = GetEventIndex(oNode.Category);
                                // Events sit left of the current operating time, moved by
                                // positionShift. Example: event 700 s, device 1000 s, shift 100
                                // gives -300 + 100 = -200.
                                boHistoRomEvent.PositionAxisX = (float)(tsEvent - tsDevice).TotalSeconds + (float) positionShift;
                                // Indexes the raw entries array, so skipped entries leave gaps;
                                // EventValueListCreator later overwrites this with its own
                                // sequence number.
                                boHistoRomEvent.Sequence = i.ToString();
                                #endregion

                                // The visible-filter mask collects the flag of every event kind
                                // seen, and the dirty flag tells consumers to re-read it.
                                dataContainer.HistoROMFilterVisible |= boHistoRomEvent.FilterIndex;
                                dataContainer.HistoROMFilterVisibleDirty = true;

                                eventList.Add(boHistoRomEvent);
                            }
                        }

                        #region Create Eventdata
                        // Copies the ArrayList into a typed array in the same order as the
                        // entries.
                        if (eventList.Count > 0)
                        {
                            dataContainer.HistoROMEventData = new BoHistoROMEventData[eventList.Count];
                            for (int i = 0; i < eventList.Count; i++)
                            {
                                dataContainer.HistoROMEventData[i] = (eventList[i] as BoHistoROMEventData);
                            }
                        }
                        else
                        {
                            // Set to null, not an empty array, when every entry was skipped.
                            dataContainer.HistoROMEventData = null;
                        }
                        #endregion
                    }
                }
                catch (Exception oEx)
                {
                    Log.Error(this, MethodInfo.GetCurrentMethod().Name, oEx);
                }
            }
            else
            {
                #region No Events
                // Disposes the old event objects before dropping them.
                if (dataContainer.HistoROMEventData != null)
                {
                    for (int i = 0; i < dataContainer.HistoROMEventData.Length; i++)
                    {
                        dataContainer.HistoROMEventData[i].Dispose();
                    }
                    dataContainer.HistoROMEventData = null;
                }
                #endregion
            }
        }

        /// <summary>
        /// Compares each known item's Value, as a string, with the raw event text. On the first
        /// match it replaces both the text and the description with resource strings. Unmatched
        /// texts and descriptions come back unchanged.
        /// </summary>
        private void GetEnumEventText(ref string eventText, ref string eventDescription)
        {
            if (listDMKnownEvents != null)
            {
                foreach (IEnumListItem eventItem in listDMKnownEvents)
                {
                    if (eventItem.Value.ToString().Equals(eventText))
                    {
                        eventText = resourceManager.GetString(eventItem.Description);

                        eventDescription = resourceManager.GetString(eventItem.Help.ResourceNamespace,
                            eventItem.Help.Id,
                            eventItem.Help.Uuid,
                            eventItem.Help.DefaultText);
                        break;
                    }
                }
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Maps the event's category byte to an icon. In this switch, each category from 1 to 8
        /// gives a "Go" icon and the same value plus 128 gives the matching "Come" icon. Category
        /// 16 gives Info, and any category not listed gives null.
        /// </summary>
        private Bitmap GetImIcon(Byte iCategory)
        {
            Bitmap oIcon = null;
            switch (iCategory)
            {
                case 130:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.CheckCome);
                    break;

                case 2:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.CheckGo);
                    break;

                case 129:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.FailureCome);
                    break;

                case 1:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.FailureGo);
                    break;

                case 16:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.Info);
                    break;

                case 128:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.InformationCome);
                    break;

                case 0:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.InformationGo);
                    break;

                case 132:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.MaintenanceCome);
                    break;

                case 4:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.MaintenanceGo);
                    break;
                
                case 136:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.OutOfSpecCome);
                    break;

                case 8:
                    oIcon = resourceManager.GetImage(HistoROMBoImageResources.Images.ImIcons.OutOfSpecGo);
                    break;

                default:
                    break;
            }
            return oIcon;
        }

        /// <summary>
        /// Uses the same category bytes as GetImIcon, with both members of each pair mapped to one
        /// filter. Categories 0, 16 and 128 share the Info filter, and any other value maps to
        /// kIndexFilterNone.
        /// </summary>
        private HistoROMFilters GetEventIndex(Byte iCategory)
        {
            HistoROMFilters eIndex;
            switch (iCategory)
            {
                case 0:
                case 16:
                case 128:
                    eIndex = HistoROMFilters.kIndexFilterInfo;
                    break;

                case 1:
                case 129:
                    eIndex = HistoROMFilters.kIndexFilterFailure;
                    break;

                case 2:
                case 130:
                    eIndex = HistoROMFilters.kIndexFilterCheck;
                    break;

                case 4:
                case 132:
                    eIndex = HistoROMFilters.kIndexFilterMaintenance;
                    break;

                case 8:
                case 136:
                    eIndex = HistoROMFilters.kIndexFilterOutOfSpec;
                    break;
                
                default:
                    eIndex = HistoROMFilters.kIndexFilterNone;
                    break;
            }
            return eIndex;
        }
        #endregion
    }
}
