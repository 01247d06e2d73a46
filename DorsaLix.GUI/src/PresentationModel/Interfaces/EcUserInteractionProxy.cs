using System;
using System.Collections.Generic;
using System.Drawing;
using CoDIA.BasicDataTypes;
using PrireLin.BaseLib.CALTEZO;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes;
using PrireLin.DataTypes.Interfaces;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.ResultTypes;
using System.Windows.Forms;
using DorsaLix.GUI.PresentationModel.Interfaces;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.GUI.PresentationModel.Interfaces
{
    /// <summary>
    /// Passes every member straight through to the presentation model; it holds no state of its own
    /// beyond the cast model reference.
    /// </summary>
    [Serializable]
    public class EcUserInteractionProxy : GUIUserInteractionProxy, IEcUserInteractionProxy
    {
        /// <summary>
        /// Null when the presentation model handed to the base class does not implement
        /// IEnvelopeCurveDataModel, since the cast below uses "as"; every member then throws
        /// NullReferenceException on first use.
        /// </summary>
        IEnvelopeCurveDataModel _Model;

        /// <summary>
        /// The model must implement IEnvelopeCurveDataModel for any member of this proxy to work;
        /// the constructor does not check this.
        /// </summary>
        public EcUserInteractionProxy(IPresentationModelBase model) : base(model)
        {
            // Reads the base class field set from the constructor argument, so this must run after
            // the base constructor, which C# guarantees.
            _Model = _PresentationModel as IEnvelopeCurveDataModel;
        }


        #region IEcPresentationProxy Members
        
        #region Parameters Controller
        /// <summary>
        /// Gets and sets the Position of the Curve Zoom and Grid
        /// </summary>
        public Rectangle CurveZoomAndGridPosition
        {
            // Window rectangles are stored on the model, so positions persist with the model
            // rather than with the form that shows them.
            get
            {
                return _Model.CurveZoomAndGridPosition;
            }
            set
            {
                _Model.CurveZoomAndGridPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the Curve Select Grid
        /// </summary>
        public Rectangle SelectCurvePosition
        {
            get
            {
                return _Model.SelectCurvePosition;
            }
            set
            {
                _Model.SelectCurvePosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the extract curve
        /// </summary>
        public Rectangle CurveExtractPosition
        {
            get
            {
                return _Model.CurveExtractPosition;
            }
            set
            {
                _Model.CurveExtractPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the curve export
        /// </summary>
        public Rectangle CurveExportPosition
        {
            get
            {
                return _Model.CurveExportPosition;
            }
            set
            {
                _Model.CurveExportPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the rerad settings
        /// </summary>
        public Rectangle CyclicReadSettingsPosition
        {
            get
            {
                return _Model.CyclicReadSettingsPosition;
            }
            set
            {
                _Model.CyclicReadSettingsPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the remarks
        /// </summary>
        public Rectangle RemarksPosition
        {
            get
            {
                return _Model.RemarksPosition;
            }
            set
            {
                _Model.RemarksPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the parameter editor
        /// </summary>
        public Rectangle EditParameterPosition
        {
            get
            {
                return _Model.EditParameterPosition;
            }
            set
            {
                _Model.EditParameterPosition = value;
            }
        }

        /// <summary>
        /// Gets and sets the Position of the read settings
        /// </summary>
        public Rectangle CurveReadSettingsPosition
        {
            get
            {
                return _Model.CurveReadSettingsPosition;
            }
            set
            {
                _Model.CurveReadSettingsPosition = value;
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// The data accessors below return whatever object the model currently holds; the proxy
        /// adds no copy or null check.
        /// </summary>
        public IBoCurveSetIdListValue BoCurveSetIdListValue
        {
            get { return _Model.BoCurveSetIdListValue; }
        }

        public IBoCurveSetDescDataValue BoCurveSetDescDataValue
        {
            get { return _Model.BoCurveSetDescDataValue; }
        }

        public IBoReadSettingsValue BoReadSettingsValue
        {
            get { return _Model.BoReadSettingsValue; }
        }

        public IBoCyclicReadSettingsValue BoCyclicReadSettingsVal
        {
            get { return _Model.BoCyclicReadSettingsVal; }
        }

        public IBoParameterIdSetValue BoParameterIdSetValue
        {
            get { return _Model.BoParameterIdSetValue; }
        }

        public IBoRecordValue BoRecordValue
        {
            get { return _Model.BoRecordValue; }
        }

        public IBoGlobalInfoValue BoGlobalInfoValue
        {
            get { return _Model.BoGlobalInfoValue; }
        }

        public IDisplayConfigurationBase DisplayConfiguration
        {
            get { return _Model.DisplayConfiguration; }
        }
        #endregion

        #region Flags
        /// <summary>
        /// Gets if Read/Write Sequence is running
        /// </summary>
        public bool IsReadWriteSequenceRunning
        {
            // Read on every access, so the user interface sees the model's current state rather
            // than a snapshot.
            get
            {
                return _Model.IsReadWriteSequenceRunning;
            }
        }

        /// <summary>
        /// Gets if data are read/written successfull
        /// </summary>
        public bool IsReadingWritingSequenceOk
        {
            get
            {
                return _Model.IsReadingWritingSequenceOk;
            }
        }

        /// <summary>
        /// Gets the Filepath of the opened File
        /// </summary>
        public string CurrentFilePath
        {
            get
            {
                return _Model.CurrentFilePath;
            }
        }

        /// <summary>
        /// Gets the Append To File Flag
        /// </summary>
        public bool IsAppendToFile
        {
            get { return _Model.IsAppendToFile; }
        }

        /// <summary>
        /// Gets if the File must be saved as
        /// </summary>
        public bool MustSaveAs
        {
            get { return _Model.MustSaveAs; }
        }

        /// <summary>
        /// Gets if the Data are dirty
        /// </summary>
        public bool IsDirty
        {
            get { return _Model.IsDirty; }
        }

        /// <summary>
        /// Gets if is in Edit Mode
        /// </summary>
        public bool IsEditingMode
        {
            get { return _Model.IsEditingMode; }
        }

        /// <summary>
        /// Gets if ideal Echo Curves can be loaded
        /// </summary>
        public bool CanLoadIdealEchoCurve
        {
            get
            {
                return _Model.CanLoadIdealEchoCurve;
            }
        }

        /// <summary>
        /// Gets  if buttons of read and write inquiries are available
        /// </summary>
        public bool IsReadingWritingAvailable
        {
            get { return _Model.IsReadingWritingAvailable; }
        }

        public bool DeviceIsLocked
        {
            get { return ControlPort != null && ControlPort.DeviceIsLocked; }
        }
        #endregion

        #region Recorder
        #region Flags
        /// <summary>
        /// Gets if step playing is started
        /// </summary>
        public bool IsRecordSteppingStarted
        {
            // The recorder flags are read-only here; playback state can only be changed through
            // the model.
            get { return _Model.IsRecordSteppingStarted; }
        }

        /// <summary>
        /// Gets if step playing is paused
        /// </summary>
        public bool IsRecordSteppingPaused
        {
            get { return _Model.IsRecordSteppingPaused; }
        }

        /// <summary>
        /// Gets and if plays forward
        /// </summary>
        public bool IsRecordSteppingForward
        {
            get { return _Model.IsRecordSteppingForward; }
        }
        #endregion
        #region Variables
        public bool IsReadingMode
        {
            get { return _Model.IsReadingMode; }
        }

        public bool IsWritingMode
        {
            get { return _Model.IsWritingMode; }
        }

        public RecorderState RecorderState
        {
            get { return _Model.RecorderState; }
        }

        public bool IsFastPlayback
        {
            get { return _Model.IsFastPlayback; }
        }

        /// <summary>
        /// Both delays come from the model unchanged; which one applies is decided by
        /// IsFastPlayback.
        /// </summary>
        public int NormalRecordSteppingDelay
        {
            get { return _Model.NormalRecordSteppingDelay; }
        }

        public int FastRecordSteppingDelay
        {
            get { return _Model.FastRecordSteppingDelay; }
        }
        #endregion
        #endregion

        public string DeviceTag
        {
            get { return _Model.DeviceTag; }
        }

        public string DeviceName
        {
            get { return _Model.DeviceName; }
        }

        /// <summary>
        /// Gets and sets the Value of the Device State
        /// </summary>
        public string DeviceStateValue
        {
            get
            {
                return _Model.DeviceStateValue;
            }
            // One of the few setters in this proxy: the user interface may write the device state
            // text back to the model.
            set
            {
                _Model.DeviceStateValue = value;
            }
        }

        public string InitiallyXUnit
        {
            get { return _Model.InitiallyXUnit; }
        }

        public double InitiallyReadRangeLower
        {
            get { return _Model.InitiallyReadRangeLower; }
        }

        public double InitiallyReadRangeUpper
        {
            get { return _Model.InitiallyReadRangeUpper; }
        }

        /// <summary>
        /// Gets the Opertion Mode
        /// </summary>
        public BoOperationMode OperationMode
        {
            get { return _Model.OperationMode; }
        }

        /// <summary>
        /// Gets the Operation State
        /// </summary>
        public BoOperationState OperationState
        {
            get { return _Model.OperationState; }
        }

        /// <summary>
        /// Gets the Incident List
        /// </summary>
        public BoIncidentList IncidentList
        {
            get
            {
                return _Model.IncidentList;
            }
        }

        /// <summary>
        /// Gets if the Reference Curve Display is available
        /// </summary>
        public bool IsReferenceCurveAvailable
        {
            get
            {
                return _Model.IsReferenceCurveAvailable;
            }
        }

        /// <summary>
        /// Gets and Sets the current selected SystemCondition
        /// </summary>
        public string CurrentSysConditionUnion
        {
            get
            {
                return _Model.CurrentSysConditionUnion;
            }
            // Writes the selected system condition straight to the model, with no validation here.
            set
            {
                _Model.CurrentSysConditionUnion = value;
            }
        }
        #endregion

        #region LOADING A SPECIAL RECORD BY UNIY ID
        /// <summary>
        /// Loads a Special Record By Unique ID
        /// </summary>
        /// <param name="uniqueId">Gets the Record for this Unique ID</param>
        /// <returns></returns>
        public IBoRecordValue BoSpecialRecordValue(string uniqueId)
        {
            // A unique id the model does not know is handled by the model; this proxy passes it
            // through unchanged.
            return _Model.BoSpecialRecordValue(uniqueId);
        }
        #endregion

        public string GetIncidentMessage(BoIncident incident)
        {
            return _Model.GetIncidentMessage(incident);
        }

        #region GetRecordCount
        /// <summary>
        /// Gets the Count of Records per Set
        /// </summary>
        /// <returns>RecordCount</returns>
        public uint GetRecordCount()
        {
            // Count per set, whereas GetRecordTotal counts records across all sets.
            return _Model.GetRecordCount();
        }
        #endregion

        #region GetRecordTotal
        /// <summary>
        /// Gets the Record Total of all Sets
        /// </summary>
        /// <returns>RecordTotal</returns>
        public uint GetRecordTotal()
        {
            return _Model.GetRecordTotal();
        }
        #endregion

        #region GetCurrentRecordNumber
        /// <summary>
        /// Gets the Current Record Number of the loaded Record
        /// </summary>
        /// <returns>RecordNumber</returns>
        public uint GetCurrentRecordNumber()
        {
            return _Model.GetCurrentRecordNumber();
        }
        #endregion

        #region GetCurrentFilename
        /// <summary>
        /// Gets the Current Filename
        /// </summary>
        /// <returns>Filename</returns>
        public string GetCurrentFilename()
        {
            return _Model.GetCurrentFilename();
        }
        #endregion

        #region GetIdealEchoCurveId
        /// <summary>
        /// Gets the Id of the Ideal Echo Curve
        /// </summary>
        /// <returns>Ideal Echo Curve Id</returns>
        public BoCurveDescData GetIdealEchoCurveId()
        {
            return _Model.GetIdealEchoCurveId();
        }
        #endregion

        #region GetMapVectorCurveId
        /// <summary>
        /// Gets the Id of the MapVector Curve
        /// </summary>
        /// <returns>MapVector Curve Id</returns>
        public BoCurveDescData GetMapVectorCurveId()
        {
            return _Model.GetMapVectorCurveId();
        }
        #endregion

        #region GetRefCurveId
        /// <summary>
        /// Gets the Id of the Reference Curve
        /// </summary>
        /// <returns>Reference Curve Id</returns>
        public BoCurveDescData GetRefCurveId()
        {
            return _Model.GetRefCurveId();
        }
        #endregion

        #region GetCurveDescDataById
        /// <summary>
        /// Gets the CurveDescData By Unique ID
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        public BoCurveDescData GetCurveDescDataById(string uniqueId)
        {
            return _Model.GetCurveDescDataById(uniqueId);
        }
        #endregion
    }
}
