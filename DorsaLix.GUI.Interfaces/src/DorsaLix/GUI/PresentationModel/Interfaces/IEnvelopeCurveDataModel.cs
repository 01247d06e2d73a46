using System;
using System.Drawing;

using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>Defines the data model of the envelope curve module: the state and data the user interaction proxy and the record stepper read from it.</summary>
    public interface IEnvelopeCurveDataModel
    {
        #region Properties
        /// <summary>Gets the user interaction proxy to the presentation.</summary>
        IGUIUserInteractionProxy UserInteractionProxy
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the user interface is alive.</summary>
        bool IsUIAlive
        {
            get;
        }

        /// <summary>Gets or sets the curve zoom and grid position.</summary>
        Rectangle CurveZoomAndGridPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the select curve position.</summary>
        Rectangle SelectCurvePosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the curve extract position.</summary>
        Rectangle CurveExtractPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the curve export position.</summary>
        Rectangle CurveExportPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the cyclic read settings position.</summary>
        Rectangle CyclicReadSettingsPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the edit parameter position.</summary>
        Rectangle EditParameterPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the curve read settings position.</summary>
        Rectangle CurveReadSettingsPosition
        {
            get;
            set;
        }

        /// <summary>Gets or sets the remarks position.</summary>
        Rectangle RemarksPosition
        {
            get;
            set;
        }

        /// <summary>Gets the bo curve set id list value.</summary>
        IBoCurveSetIdListValue BoCurveSetIdListValue
        {
            get;
        }

        /// <summary>Gets the bo curve set desc data value.</summary>
        IBoCurveSetDescDataValue BoCurveSetDescDataValue
        {
            get;
        }

        /// <summary>Gets the bo read settings value.</summary>
        IBoReadSettingsValue BoReadSettingsValue
        {
            get;
        }

        /// <summary>Gets the bo cyclic read settings value.</summary>
        IBoCyclicReadSettingsValue BoCyclicReadSettingsVal
        {
            get;
        }

        /// <summary>Gets the bo parameter id set value.</summary>
        IBoParameterIdSetValue BoParameterIdSetValue
        {
            get;
        }

        /// <summary>Gets the bo record value.</summary>
        IBoRecordValue BoRecordValue
        {
            get;
        }

        /// <summary>Gets the bo global info value.</summary>
        IBoGlobalInfoValue BoGlobalInfoValue
        {
            get;
        }

        /// <summary>Gets the display configuration.</summary>
        IDisplayConfigurationBase DisplayConfiguration
        {
            get;
        }

        /// <summary>Gets a flag indicating whether a read or write sequence is running.</summary>
        bool IsReadWriteSequenceRunning
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the last read or write sequence was ok.</summary>
        bool IsReadingWritingSequenceOk
        {
            get;
        }

        /// <summary>Gets a flag indicating whether a curve can be read or written.</summary>
        bool IsReadingWritingAvailable
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the record stepping is active.</summary>
        bool IsRecordSteppingStarted
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the record stepping is paused.</summary>
        bool IsRecordSteppingPaused
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the record stepping processes forward.</summary>
        bool IsRecordSteppingForward
        {
            get;
        }

        /// <summary>Gets a flag indicating whether reading a curve is running.</summary>
        bool IsReadingMode
        {
            get;
        }

        /// <summary>Gets a flag indicating whether writing a curve is running.</summary>
        bool IsWritingMode
        {
            get;
        }

        /// <summary>Gets the recorder state.</summary>
        RecorderState RecorderState
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the fast record stepping delay is used.</summary>
        bool IsFastPlayback
        {
            get;
        }

        /// <summary>Gets the default record stepping delay.</summary>
        int NormalRecordSteppingDelay
        {
            get;
        }

        /// <summary>Gets the fast playback record stepping delay.</summary>
        int FastRecordSteppingDelay
        {
            get;
        }

        /// <summary>Gets the path to the data file.</summary>
        string CurrentFilePath
        {
            get;
        }

        /// <summary>Gets a flag indicating whether records are appended to the file.</summary>
        bool IsAppendToFile
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the data set must be saved under a new name.</summary>
        bool MustSaveAs
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the data set is modified.</summary>
        bool IsDirty
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the editing mode is on.</summary>
        bool IsEditingMode
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the ideal echo curve can be loaded from file.</summary>
        bool CanLoadIdealEchoCurve
        {
            get;
        }

        /// <summary>Gets the device tag.</summary>
        string DeviceTag
        {
            get;
        }

        /// <summary>Gets the device name.</summary>
        string DeviceName
        {
            get;
        }

        /// <summary>Gets or sets the device state value.</summary>
        string DeviceStateValue
        {
            get;
            set;
        }

        /// <summary>Gets the XUnit of the currently set read range.</summary>
        string InitiallyXUnit
        {
            get;
        }

        /// <summary>Gets the lower bound of the currently set read range.</summary>
        double InitiallyReadRangeLower
        {
            get;
        }

        /// <summary>Gets the upper bound of the currently set read range.</summary>
        double InitiallyReadRangeUpper
        {
            get;
        }

        /// <summary>Gets the bo operation mode.</summary>
        BoOperationMode OperationMode
        {
            get;
        }

        /// <summary>Gets the bo operation state.</summary>
        BoOperationState OperationState
        {
            get;
        }

        /// <summary>Gets the incident list.</summary>
        BoIncidentList IncidentList
        {
            get;
        }

        /// <summary>Gets a flag indicating whether the reference curve is available.</summary>
        bool IsReferenceCurveAvailable
        {
            get;
        }

        /// <summary>Gets or sets the current sys condition union.</summary>
        string CurrentSysConditionUnion
        {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>Gets a special bo record value.</summary>
        /// <param name="uniqueId">The unique id.</param>
        /// <returns>Returns the special record, or null.</returns>
        IBoRecordValue BoSpecialRecordValue(string uniqueId);

        /// <summary>Translates the specified incident to a human readable string.</summary>
        /// <param name="incident">The incident to translate.</param>
        /// <returns>Returns the message.</returns>
        string GetIncidentMessage(BoIncident incident);

        /// <summary>Returns the record count value.</summary>
        /// <returns>Returns the record count value.</returns>
        uint GetRecordCount();

        /// <summary>Returns the total record count value.</summary>
        /// <returns>Returns the total record value.</returns>
        uint GetRecordTotal();

        /// <summary>Returns the current record number.</summary>
        /// <returns>Returns the current record number.</returns>
        uint GetCurrentRecordNumber();

        /// <summary>Gets the current filename.</summary>
        /// <returns>Returns the current filename.</returns>
        string GetCurrentFilename();

        /// <summary>Gets the descriptor of the ideal echo curve.</summary>
        /// <returns>Returns the descriptor, or null.</returns>
        BoCurveDescData GetIdealEchoCurveId();

        /// <summary>Gets the descriptor of the map vector curve.</summary>
        /// <returns>Returns the descriptor, or null.</returns>
        BoCurveDescData GetMapVectorCurveId();

        /// <summary>Gets the descriptor of the reference curve.</summary>
        /// <returns>Returns the descriptor, or null.</returns>
        BoCurveDescData GetRefCurveId();

        /// <summary>Gets the curve descriptor for a specified unique id.</summary>
        /// <param name="uniqueId">The unique id.</param>
        /// <returns>Returns the descriptor, or null.</returns>
        BoCurveDescData GetCurveDescDataById(string uniqueId);

        /// <summary>Reads a sequential record.</summary>
        /// <param name="callback">Called with the record read.</param>
        /// <param name="recordNumber">The record number.</param>
        void GetSequentialBoRecordValue(CoDIAValueReaderCallback callback, UInt32 recordNumber);

        /// <summary>Reads the total count of the sequential records, then the count of the viewed ones.</summary>
        /// <param name="callback">Called with the count read.</param>
        /// <param name="recordNumber">The record number to start from.</param>
        void GetSequentialBoRecordTotalCountValue(CoDIAValueReaderCallback callback, int recordNumber);

        /// <summary>Filters the records by an expression and sets the recorder state.</summary>
        /// <param name="callback">Called when the filtering has completed.</param>
        /// <param name="expression">The expression; null only sets the recorder state.</param>
        /// <param name="state">The new recorder state.</param>
        void FilteringByExpression(ResultEventHandler callback, BoExpression expression, RecorderState state);

        /// <summary>Stops the record stepping.</summary>
        /// <param name="callback">Called when the record stepping has stopped.</param>
        /// <param name="requestId">The request id passed to the callback.</param>
        void StopRecordStepping(ResultEventHandler callback, int requestId);
        #endregion
    }
}
