namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Logging;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Types;
    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
    using System;

    /// <summary>
    /// This class processes the visible and filters of the visual representation
    /// </summary>
    public class VisibleFilterProcessor : IDisposable
    {
        /// <summary>
        /// Reference to container containing everything (and maybe more) which comes down from FDT,
        /// all what has come from device as indepenent data.
        /// </summary>
        private HistoROMBODataContainer dataContainerBO;

        /// <summary>
        /// Represents the raw channel visible and filter flags in bit representation,
        /// not converted to physical, real channel order
        /// </summary>
        private HistoROMFilters changes;

        /// <summary>
        /// Represents the raw channel visible and filter flags in bit representation,
        /// not converted to physical, real channel order
        /// </summary>        
        private HistoROMFilters filterMask;

        /// <summary>
        /// Constructor
        /// </summary>
        public VisibleFilterProcessor()
        {
            Log.Notice(this, "MethodEnter: " + "VisibleFilterProcessor");

            this.dataContainerBO = null;
        }

        #region Destructor, IDisposable

        /// <summary>
        /// Finalizes an instance of the <see cref="VisibleFilterProcessor"/> class
        /// </summary>
        ~VisibleFilterProcessor()
        {
            Log.Notice(this, "MethodEnter: " + "~DataManager");

            // No need to call Dispose again.
            Dispose(false);
        }

        /// <summary>
        /// Dispose own resources
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: " + "Dispose");

            // Do not change this code. Call the virtual Dispose method
            Dispose(true);

            // take this object off the finalization queue and prevent finalization code 
            // for this object from executing a second time
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose (managed objects)
        /// </summary>
        /// <param name="disposing">If true, managed resources should be disposed; otherwise, 
        ///                          only unmanaged resources should be released</param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: " + "Dispose(" + disposing + ")");

            if (disposing)
            {
                this.dataContainerBO = null;
            }
        }

        #endregion

        /// <summary>
        /// Process filters and visibles
        /// </summary>
        /// <param name="dataContainer">DataContainer singleton</param>
        public void ProcessFilters(ref HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: " + "ProcessFilters");

            DbC.RequireParameterNotNull(this, dataContainer);

            this.dataContainerBO = dataContainer;

            // Generate "helper data"
            // Request the new filter mask from the _TRANSMIT_ structure
            this.filterMask = this.dataContainerBO.HistoROMFilterVisible;

            // Calculate the difference which checkbox did change
            this.changes = this.dataContainerBO.HistoROMFilterVisibleOld ^ this.dataContainerBO.HistoROMFilterVisible;

            // Channels              
            this.FilterChannels();

            // Events
            this.FilterEvents();

            // Keep actual filter value as current reference
            dataContainer.HistoROMFilterVisibleOld = dataContainer.HistoROMFilterVisible;
        }

        /// <summary>
        /// Checks if filters are enabled, if yes stores the enable state back in dataContainer
        /// </summary>
        /// <param name="dataContainer"> BO container</param>
        public void CheckWhichFiltersEnabled(ref HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: " + "CheckWhichFiltersEnabled");
            DbC.RequireParameterNotNull(this, dataContainer);

            if (dataContainer.HistoROMEventData != null)
            {
                foreach (BoHistoROMEventData boHistoRomEvents in dataContainer.HistoROMEventData)
                {
                    // Flags only accumulate through OR; filters enabled earlier are never cleared
                    // here.
                    dataContainer.HistoROMFilterEnabled = dataContainer.HistoROMFilterEnabled | boHistoRomEvents.FilterIndex;
                    dataContainer.HistoROMFilterEnabledDirty = true;
                }
            }

            if (dataContainer.HistoROMCurveData != null)
            {
                for (int i = 0; i < dataContainer.HistoROMCurveData.Length; i++)
                {
                    if (dataContainer.HistoROMCurveData[i].CurvePoints != null)
                    {
                        // The curve index maps to the channel flag; curves beyond the fourth set
                        // no flag but still mark the filter state dirty.
                        switch (i)
                        {
                            case 0:
                                dataContainer.HistoROMFilterEnabled = dataContainer.HistoROMFilterEnabled | HistoROMFilters.Channel1;
                                break;
                            case 1:
                                dataContainer.HistoROMFilterEnabled = dataContainer.HistoROMFilterEnabled | HistoROMFilters.Channel2;
                                break;
                            case 2:
                                dataContainer.HistoROMFilterEnabled = dataContainer.HistoROMFilterEnabled | HistoROMFilters.Channel3;
                                break;
                            case 3:
                                dataContainer.HistoROMFilterEnabled = dataContainer.HistoROMFilterEnabled | HistoROMFilters.Channel4;
                                break;
                        }

                        dataContainer.HistoROMFilterEnabledDirty = true;
                    }
                }
            }
        }

        /// <summary>
        /// Filters the channels
        /// </summary>
        private void FilterChannels()
        {
            Log.Notice(this, "MethodEnter: " + "FilterChannels");

            DbC.RequireMemberNotNull(this, this.dataContainerBO);
            DbC.RequireMemberNotNull(this, this.dataContainerBO.HistoROMCurveData);
            // Channel flags are matched to curves by fixed position 0 to 3.
            DbC.Assert(this, this.dataContainerBO.HistoROMCurveData.Length == 4, "Wrong number of curves.");

            // keep track of changes of which in ContainerBO
            this.dataContainerBO.HistoROMCurveDataDirty |= this.ApplyFilterToOneChannel(
                this.dataContainerBO.HistoROMCurveData[0], HistoROMFilters.Channel1);
            this.dataContainerBO.HistoROMCurveDataDirty |= this.ApplyFilterToOneChannel(
                this.dataContainerBO.HistoROMCurveData[1], HistoROMFilters.Channel2);
            this.dataContainerBO.HistoROMCurveDataDirty |= this.ApplyFilterToOneChannel(
                this.dataContainerBO.HistoROMCurveData[2], HistoROMFilters.Channel3);
            this.dataContainerBO.HistoROMCurveDataDirty |= this.ApplyFilterToOneChannel(
                this.dataContainerBO.HistoROMCurveData[3], HistoROMFilters.Channel4);

            // If curve data have been changed and none of EventValue data was yet (otherwise
            // we would process twice, because Processor itself handles this)
            if (this.dataContainerBO.HistoROMCurveDataDirty && !this.dataContainerBO.HistoRomEventValueListDirty)
            {
                this.dataContainerBO.HistoRomEventValueListDirty = this.dataContainerBO.HistoROMCurveDataDirty;
            }
        }

        /// <summary>
        /// Applies the visible state to a single trend curve
        /// </summary>
        /// <param name="singleCurve">
        /// Reference to BO container data structure, which will be modified
        /// </param>
        /// <param name="compareAgainst">
        /// Current trend to be compared against.
        /// Shall only contain one bit set!
        /// </param>
        /// <returns>true if container data has been modified, false otherwise</returns>
        private bool ApplyFilterToOneChannel(BoHistoROMCurveData singleCurve, HistoROMFilters compareAgainst)
        {
            bool hasBeenChanged = false;
            bool setValue = false;

            // Only continue if the change flag for this specific curve is set
            if ((this.changes & compareAgainst) != HistoROMFilters.None)
            {
                // Check to enable or disable the curve
                if ((this.filterMask & compareAgainst) != HistoROMFilters.None)
                {
                    setValue = true;
                }

                // Filter only if we want to enable curve or we want to disable, disabled curves are not visible at all
                if (singleCurve.CurvePoints != null)
                {
                    singleCurve.Visible = setValue;
                    hasBeenChanged = true;
                }
            }

            return hasBeenChanged;
        }

        /// <summary>
        /// Filters the events
        /// </summary>
        private void FilterEvents()
        {
            Log.Notice(this, "MethodEnter: " + "FilterEvents");

            DbC.RequireMemberNotNull(this, this.dataContainerBO);

            // HistoROMFilter value does not matter, because we directly want to configure specific HistoRomEvent sets,
            // not only the one corresponding to HistoROMFilter value.
            
            // keep track of changes of which in ContainerBO
            this.dataContainerBO.HistoRomEventDataDirty |= this.ApplyFilterToOneKindEvent(HistoROMFilters.FirmwareChange);
            this.dataContainerBO.HistoRomEventDataDirty |= this.ApplyFilterToOneKindEvent(HistoROMFilters.SensorConfigurationChange);
            this.dataContainerBO.HistoRomEventDataDirty |= this.ApplyFilterToOneKindEvent(HistoROMFilters.StatusDiagnosisMessage);
            this.dataContainerBO.HistoRomEventDataDirty |= this.ApplyFilterToOneKindEvent(HistoROMFilters.StatusPower);
            this.dataContainerBO.HistoRomEventDataDirty |= this.ApplyFilterToOneKindEvent(HistoROMFilters.StatusMaxMinValue);

            // If event data have been changed and none of curve data was yet (otherwise
            // we would process twice, because Processor itself handles this)
            if (this.dataContainerBO.HistoRomEventDataDirty && !this.dataContainerBO.HistoRomEventValueListDirty)
            {
                this.dataContainerBO.HistoRomEventValueListDirty = this.dataContainerBO.HistoRomEventDataDirty;
            }
        }

        /// <summary>
        /// Applies the visible state to all event data kinds
        /// </summary>
        /// <param name="compareAgainst">Current filter to be compared against.</param>
        /// <returns>true if container data has been modified, false otherwise</returns>  
        private bool ApplyFilterToOneKindEvent(HistoROMFilters compareAgainst)
        {
            bool hasBeenChanged = false;
            bool setValue = false;

            // Only continue if the change flag for this specific curve is set
            if ((this.changes & compareAgainst) != HistoROMFilters.None)
            {
                // Check to enable or disable the curve
                if ((this.filterMask & compareAgainst) != HistoROMFilters.None)
                {
                    setValue = true;
                }

                // set required event states
                if (this.SetSpecifiedEventsVisible(setValue, compareAgainst, this.dataContainerBO.HistoROMEventData))
                {
                    hasBeenChanged = true;
                }
            }

            return hasBeenChanged;
        }

        /// <summary>
        /// Sets desired event entries to specified visbility status
        /// </summary>
        /// <param name="visible">Specified visible status</param>
        /// <param name="filter">Specified BO filter</param>
        /// <param name="allEvents">All event data for device</param>
        /// <returns>true if container data has been modified, false otherwise</returns>
        private bool SetSpecifiedEventsVisible(bool visible, HistoROMFilters filter, BoHistoROMEventData[] allEvents)
        {
            bool hasBeenChanged = false;

            if (allEvents != null)
            {
                foreach (BoHistoROMEventData entry in allEvents)
                {
                    if (entry.FilterIndex == filter)
                    {
                        // Only set event entries to desired state if the events in device are not filtered
                        // because for e.g power events the filter in device is adjustable but a filter for
                        // selected device can not be set to visible, because we have an ident order
                        if (entry.Visible == visible)
                        {
                            continue;
                        }

                        entry.Visible = visible;
                        hasBeenChanged = true;
                    }
                }
            }

            return hasBeenChanged;
        }
    }
}
