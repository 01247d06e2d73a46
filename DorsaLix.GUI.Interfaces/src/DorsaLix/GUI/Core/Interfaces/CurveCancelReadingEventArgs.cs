using System;
using System.Collections.Generic;

using CoDIA.Infrastructure.Exceptions;

using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.Core.Interfaces
{
    /// <summary>Defines the event args of the CurveCancelReading message.</summary>
    [Serializable]
    public sealed class CurveCancelReadingEventArgs : UpdateEventArgsBase
    {
        /// <summary>
        /// The initialiser value -1 is always replaced by the constructor argument.
        /// </summary>
        private readonly int _CancelId = -1;
        private readonly bool _Cancel = false;

        /// <summary>Constructor of the CurveCancelReadingEventArgs.</summary>
        /// <param name="cancelId">CancelID for the reading sequence.</param>
        /// <param name="cancel">Flag, indicating if cancelling or not.</param>
        public CurveCancelReadingEventArgs(int cancelId, bool cancel)
            : base((int)EnvelopeCurveGUIActionIds.CurveCancelReading, CoDIAException.Success)
        {
            // The action id comes from the enum chain that starts at 1000. Adding a member earlier
            // in the chain shifts this value and every value after it.
            _CancelId = cancelId;
            _Cancel = cancel;
        }

        /// <summary>CancelId for the reading sequence.</summary>
        public int CancelId
        {
            // Identifies which reading sequence the cancel request refers to.
            get { return _CancelId; }
        }

        /// <summary>Flag, indicating if cancelling or not.</summary>
        public bool Cancel
        {
            get { return _Cancel; }
        }
    }


    /// <summary>Defines the event args of the CurveCancelWriting message.</summary>
    [Serializable]
    public sealed class CurveCancelWritingEventArgs : UpdateEventArgsBase
    {
        private readonly int _CancelId = -1;
        private readonly bool _Cancel = false;

        /// <summary>Constructor of the CurveCancelWritingEventArgs.</summary>
        /// <param name="cancelId">CancelID for the writing sequence.</param>
        /// <param name="cancel">Flag, indicating if cancelling or not.</param>
        public CurveCancelWritingEventArgs(int cancelId, bool cancel)
            : base((int)EnvelopeCurveGUIActionIds.CurveCancelWriting, CoDIAException.Success)
        {
            // Pairs with CurveCancelReadingEventArgs, but is reported under the CurveCancelWriting
            // id.
            _CancelId = cancelId;
            _Cancel = cancel;
        }

        /// <summary>CancelId for the writing sequence.</summary>
        public int CancelId
        {
            get { return _CancelId; }
        }

        /// <summary>Flag, indicating if cancelling or not.</summary>
        public bool Cancel
        {
            get { return _Cancel; }
        }
    }


    /// <summary>Defines the event args of the CurveDescData message.</summary>
    [Serializable]
    public sealed class CurveDescDataEventArgs : UpdateEventArgsBase
    {
        /// <summary>
        /// Field values must be serializable at runtime for [Serializable] to hold. Objects behind
        /// the interface types must be serializable too.
        /// </summary>
        private readonly IBoCurveSetDescDataValue _CurveDescData = null;

        /// <summary>Constructor of the CurveDescDataEventArgs.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="descData">The curve descripter data value.</param>
        public CurveDescDataEventArgs(CoDIAException result, IBoCurveSetDescDataValue descData)
            : base((int)EnvelopeCurveGUIActionIds.InitCurveSets, result)
        {
            // These args are reported under the InitCurveSets id, not a descriptor-specific id.
            _CurveDescData = descData;
        }

        /// <summary>The DescData value.</summary>
        public IBoCurveSetDescDataValue DescData
        {
            get { return _CurveDescData; }
        }
    }


    /// <summary>Defines the event args of the CurveReadingAvailableChanged message.</summary>
    [Serializable]
    public sealed class CurveReadingAvailableChangedEventArgs : UpdateEventArgsBase
    {
        private readonly bool _Available = false;

        /// <summary>Constructor of the CurveReadingAvailableChangedEventArgs.</summary>
        /// <param name="available">Flag, indicating whether curve reading is available or not.</param>
        public CurveReadingAvailableChangedEventArgs(bool available)
            : base((int)EnvelopeCurveGUIActionIds.CurveReadingAvailableChanged, CoDIAException.Success)
        {
            _Available = available;
        }

        /// <summary>Indicates whether curve reading is available or not.</summary>
        public bool Available
        {
            get { return _Available; }
        }
    }


    /// <summary>Defines the event args of the CurveReadingCompletionInfo message.</summary>
    [Serializable]
    public sealed class CurveReadingCompletionInfoEventArgs : UpdateEventArgsBase
    {
        private readonly BoReadCurvesCompletionInfo _CompletionInfo = null;

        /// <summary>Constructor of the CurveReadingCompletionInfoEventArgs.</summary>
        /// <param name="info">Completion info for a curve reading sequence.</param>
        public CurveReadingCompletionInfoEventArgs(BoReadCurvesCompletionInfo info)
            : base((int)EnvelopeCurveGUIActionIds.CurveReadingCompletionInfo, info.Error)
        {
            // The base call reads info.Error before this line runs, so a null info throws before
            // construction completes. The base result is whatever error the completion info holds.
            _CompletionInfo = info;
        }

        /// <summary>The completion info value for a curve reading sequence.</summary>
        public BoReadCurvesCompletionInfo CompletionInfo
        {
            get { return _CompletionInfo; }
        }
    }

    /// <summary>Defines the event args of the CurveReading message.</summary>
    [Serializable]
    public sealed class CurveReadingEventArgs : UpdateEventArgsBase
    {
        /// <summary>Constructor of the CurveReadingEventArgs.</summary>
        public CurveReadingEventArgs()
            : base((int)EnvelopeCurveGUIActionIds.CurveReading, CoDIAException.Success)
        {
        }
    }


    /// <summary>Defines the event args of the CurveReadingStateInfo message.</summary>
    [Serializable]
    public sealed class CurveReadingStateInfoEventArgs : UpdateEventArgsBase
    {
        private readonly BoCurveCycleStateInfo _StateInfo = null;

        /// <summary>Constructor of the CurveReadingStateInfoEventArgs.</summary>
        /// <param name="info">The state info of a curve reading sequence.</param>
        public CurveReadingStateInfoEventArgs(BoCurveCycleStateInfo info)
            : base((int)EnvelopeCurveGUIActionIds.CurveReadingStateInfo, CoDIAException.Success)
        {
            // The result is always Success here. Errors are reported through
            // CurveReadingCompletionInfoEventArgs instead.
            _StateInfo = info;
        }

        /// <summary>The state info of the curve reading sequence.</summary>
        public BoCurveCycleStateInfo StateInfo
        {
            get { return _StateInfo; }
        }
    }


    /// <summary>Defines the event args of the CurveWritingAvailableChanged message.</summary>
    [Serializable]
    public sealed class CurveWritingAvailableChangedEventArgs : UpdateEventArgsBase
    {
        private readonly bool _Available = false;

        /// <summary>Constructor of the CurveWritingAvailableChangedEventArgs.</summary>
        /// <param name="available">Flag, indicating whether curve writing is available or not.</param>
        public CurveWritingAvailableChangedEventArgs(bool available)
            : base((int)EnvelopeCurveGUIActionIds.CurveWritingAvailableChanged, CoDIAException.Success)
        {
            _Available = available;
        }

        /// <summary>Indicates whether curve writing is available or not.</summary>
        public bool Available
        {
            get { return _Available; }
        }
    }


    /// <summary>Defines the event args of the CurveWritingCompletionInfo message.</summary>
    [Serializable]
    public sealed class CurveWritingCompletionInfoEventArgs : UpdateEventArgsBase
    {
        private readonly BoWriteCurvesCompletionInfo _CompletionInfo = null;
        /// <summary>Constructor of the CurveWritingCompletionInfoEventArgs.</summary>
        /// <param name="info">Completion info for a curve writing sequence.</param>
        public CurveWritingCompletionInfoEventArgs(BoWriteCurvesCompletionInfo info)
            : base((int)EnvelopeCurveGUIActionIds.CurveWritingCompletionInfo, info.Error)
        {
            // As with reading, info must not be null, because info.Error is read in the base call.
            _CompletionInfo = info;
        }

        /// <summary>The CompletionInfo value for curve writing sequence.</summary>
        public BoWriteCurvesCompletionInfo CompletionInfo
        {
            get { return _CompletionInfo; }
        }
    }


    /// <summary>Defines the event args of the CurveWriting message.</summary>
    [Serializable]
    public sealed class CurveWritingEventArgs : UpdateEventArgsBase
    {
        /// <summary>Constructor of the CurveWritingEventArgs.</summary>
        public CurveWritingEventArgs()
            : base((int)EnvelopeCurveGUIActionIds.CurveWriting, CoDIAException.Success)
        {
        }
    }


    /// <summary>Defines the event args of the CurveWritingStateInfo message.</summary>
    [Serializable]
    public sealed class CurveWritingStateInfoEventArgs : UpdateEventArgsBase
    {
        private readonly BoCurveCycleStateInfo _StateInfo = null;

        /// <summary>Constructor of the CurveWritingStateInfoEventArgs.</summary>
        /// <param name="info">The state info of a curve writing sequence.</param>
        public CurveWritingStateInfoEventArgs(BoCurveCycleStateInfo info)
            : base((int)EnvelopeCurveGUIActionIds.CurveWritingStateInfo, CoDIAException.Success)
        {
            // These args share BoCurveCycleStateInfo with the reading state args and are told
            // apart only by their action id.
            _StateInfo = info;
        }

        /// <summary>The state info of the curve writing sequence.</summary>
        public BoCurveCycleStateInfo StateInfo
        {
            get { return this._StateInfo; }
        }
    }


    /// <summary>Defines the event args of the CustomParameters message.</summary>
    [Serializable]
    public sealed class CustomParametersEventArgs : UpdateEventArgsBase
    {
        private readonly IBoParameterIdSetValue _ParameterIdSet = null;

        /// <summary>Constructor of the CustomParametersEventArgs.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="parameterIdSet">The parameter id set object value.</param>
        public CustomParametersEventArgs(CoDIAException result, IBoParameterIdSetValue parameterIdSet)
            : base((int)EnvelopeCurveGUIActionIds.GetBoParameterIdSetValue, result)
        {
            // Reported under the GetBoParameterIdSetValue id, so handlers must check Result before
            // using a possibly null ParameterIdSet.
            _ParameterIdSet = parameterIdSet;
        }

        /// <summary>The ParameterIdSet value.</summary>
        public IBoParameterIdSetValue ParameterIdSet
        {
            get { return _ParameterIdSet; }
        }
    }


    /// <summary>Defines the event args of the CyclicReadSettings message.</summary>
    [Serializable]
    public sealed class CyclicReadSettingsEventArgs : UpdateEventArgsBase
    {
        private readonly IBoCyclicReadSettingsValue _CyclicReadSettings = null;

        /// <summary>Constructor of the CyclicReadSettingsEventArgs.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="settings">The cyclic read settings object value.</param>
        public CyclicReadSettingsEventArgs(CoDIAException result, IBoCyclicReadSettingsValue settings)
            : base((int)EnvelopeCurveGUIActionIds.GetBoCyclicReadSettingsValue, result)
        {
            // Reported under GetBoCyclicReadSettingsValue, not under the Set id.
            _CyclicReadSettings = settings;
        }

        /// <summary>The CyclicReadSettings value.</summary>
        public IBoCyclicReadSettingsValue CyclicReadSettings
        {
            get { return _CyclicReadSettings; }
        }
    }

    /// <summary>Defines the event args of the ExportCompleted message.</summary>
    [Serializable]
    public sealed class ExportCompletedEventArgs : UpdateEventArgsBase
    {
        /// <summary>Constructor of the ExportCompletedEventArgs.</summary>
        public ExportCompletedEventArgs(CoDIAException exception)
            : base((int)EnvelopeCurveGUIActionIds.ExportCompleted, exception)
        {
        }
    }


    /// <summary>Defines the event args of the ExtractCompleted message.</summary>
    [Serializable]
    public sealed class ExtractCompletedEventArgs : UpdateEventArgsBase
    {
        /// <summary>Constructor of the ExtractCompletedEventArgs.</summary>
		public ExtractCompletedEventArgs(CoDIAException exception)
            : base((int)EnvelopeCurveGUIActionIds.ExtractCompleted, exception)
		{
		}
    }


    /// <summary>Defines the event args of the FilteringCompleted message.</summary>
    [Serializable]
    public sealed class FilteringCompletedEventArgs : UpdateEventArgsBase
    {
        /// <summary>Constructor of the FilteringCompletedEventArgs.</summary>
		public FilteringCompletedEventArgs(CoDIAException exception)
            : base((int)EnvelopeCurveGUIActionIds.FilteringCompleted, exception)
		{
		}
    }


    /// <summary>Defines the event args of the GlobalInfo message.</summary>
    [Serializable]
    public sealed class GlobalInfoEventArgs : UpdateEventArgsBase
    {
        private readonly IBoGlobalInfoValue _GlobalInfo = null;

        /// <summary>Constructor of the GlobalInfo.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="info">The global info.</param>
        public GlobalInfoEventArgs(CoDIAException result, IBoGlobalInfoValue info)
            : base((int)EnvelopeCurveGUIActionIds.GetGlobalInfo, result)
        {
            // Reported under the GetGlobalInfo id. Info may be absent when the result is not
            // Success.
            _GlobalInfo = info;
        }

        /// <summary>The GlobalInfo value.</summary>
        public IBoGlobalInfoValue Info
        {
            get { return _GlobalInfo; }
        }
    }


    /// <summary>Defines the event args of the ModifiedStateChanged message.</summary>
    [Serializable]
    public sealed class ModifiedStateChangedEventArgs : UpdateEventArgsBase
    {
        private readonly bool _Modified = false;

        /// <summary>Constructor of the ModifiedStateChangedEventArgs.</summary>
        /// <param name="modified">Flag indicating if the device is modified.</param>
        public ModifiedStateChangedEventArgs(bool modified)
            : base((int)EnvelopeCurveGUIActionIds.ModifiedStateChanged, CoDIAException.Success)
        {
            // Carries only the new state, not the old one.
            _Modified = modified;
        }

        /// <summary>Flag indicating if the device is modified.</summary>
        public bool Modified
        {
            get { return _Modified; }
        }
    }


    /// <summary>Defines the event args of the OperationStateChanged message.</summary>
    [Serializable]
    public sealed class OperationStateChangedEventArgs : UpdateEventArgsBase
    {
        private readonly BoOperationStateChange _OperationState = null;

        /// <summary>Constructor of the OperationStateChangedEventArgs.</summary>
        /// <param name="state">New state.</param>
        public OperationStateChangedEventArgs(BoOperationStateChange state)
            : base((int)EnvelopeCurveGUIActionIds.OperationStateChange, CoDIAException.Success)
        {
            // The result is always Success. The state change details travel in the payload.
            _OperationState = state;
        }

        /// <summary>New State of the operation state.</summary>
        public BoOperationStateChange OperationState
        {
            get { return _OperationState; }
        }
    }


    /// <summary>Defines the event args of the PersistenceFailedChanged message.</summary>
    [Serializable]
    public sealed class PersistenceFailedEventArgs : UpdateEventArgsBase
    {
        private readonly BoPersistenceError _PersitanceFailed = null;

        /// <summary>Constructor of the PersistenceFailedEventArgs.</summary>
        /// <param name="failed">The error which accured.</param>
        public PersistenceFailedEventArgs(BoPersistenceError failed)
            : base((int)EnvelopeCurveGUIActionIds.PersistenceFailed, CoDIAException.Success)
        {
            // The error travels in PersitanceFailed. The base result is always Success here, so
            // handlers must inspect the payload.
            _PersitanceFailed = failed;
        }

        /// <summary>The persit fail error.</summary>
        public BoPersistenceError PersitanceFailed
        {
            get { return _PersitanceFailed; }
        }
    }


    /// <summary>Defines the event args of the ProgressChanged message.</summary>
    [Serializable]
    public sealed class ProgressChangedEventArgs : UpdateEventArgsBase
    {
        private readonly uint _CurrentProgress = 0;
        private readonly uint _FinalProgress = 0;

        /// <summary>Constructor of the ProgressChangedEventArgs.</summary>
        /// <param name="currentProgress">Current progress since last event.</param>
        /// <param name="finalProgress">Final progress.</param>
        public ProgressChangedEventArgs(uint currentProgress, uint finalProgress)
            : base((int)EnvelopeCurveGUIActionIds.ProgressChanged, CoDIAException.Success)
        {
            // Both values are unsigned, so neither can be negative. For example, currentProgress 3
            // and finalProgress 10 give 30 percent. A finalProgress of 0 needs handling before
            // dividing.
            _CurrentProgress = currentProgress;
            _FinalProgress = finalProgress;
        }

        /// <summary>Current progress since last event.</summary>
        public uint CurrentProgress
        {
            get { return _CurrentProgress; }
        }

        /// <summary>Final progress.</summary>
        public uint FinalProgress
        {
            get { return _FinalProgress; }
        }
    }


    /// <summary>Defines the event args of the ReadRangeChanged message.</summary>
    [Serializable]
    public sealed class ReadRangeChangedEventArgs : UpdateEventArgsBase
    {
        private readonly bool _Valid = false;
        private readonly double _RangeLower = 0;
        private readonly double _RangeUpper = 0;
        private readonly string _RangeUnit = string.Empty;

        /// <summary>Constructor of ReadRangeChangedEventArgs.</summary>
        /// <param name="valid">CurveAvailability of the curve range.</param>
        /// <param name="rangeLower">Lower bound of the curve range.</param>
        /// <param name="rangeUpper">Upper bound of the curve range.</param>
        /// <param name="rangeUnit">Unit of the curve range.</param>
        public ReadRangeChangedEventArgs(bool valid, double rangeLower, double rangeUpper, string rangeUnit)
            : base((int)EnvelopeCurveGUIActionIds.ReadRangeChanged, CoDIAException.Success)
        {
            // When valid is false, the bounds and unit are passed on unchanged, so handlers should
            // check Valid first.
            _Valid = valid;
            _RangeLower = rangeLower;
            _RangeUpper = rangeUpper;
            // The unit is stored as given and may be null if the caller passes null.
            _RangeUnit = rangeUnit;
        }

        /// <summary>CurveAvailability of the curve range.</summary>
        public bool Valid
        {
            get { return _Valid; }
        }

        /// <summary>Lower bound of the curve range.</summary>
        public double RangeLower
        {
            get { return _RangeLower; }
        }

        /// <summary>Upper bound of the curve range.</summary>
        public double RangeUpper
        {
            get { return _RangeUpper; }
        }

        /// <summary>Unit of the curve range.</summary>
        public string RangeUnit
        {
            get { return _RangeUnit; }
        }
    }


    /// <summary>Defines the event args of the ReadSettings message.</summary>
    [Serializable]
    public sealed class ReadSettingsEventArgs : UpdateEventArgsBase
    {
        private readonly int _ActionId = -1;
        private readonly IBoReadSettingsValue _ReadSettings = null;

        /// <summary>Constructor of the ReadSettingsEventArgs.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="actionId">Action ID to execute after getting read settings.</param>
        /// <param name="settings">The read settings object value.</param>
        public ReadSettingsEventArgs(CoDIAException result, int actionId, IBoReadSettingsValue settings)
            : base((int)EnvelopeCurveGUIActionIds.GetBoReadSettingsValue, result)
        {
            // ActionId names a follow-up action, such as
            // (int)EnvelopeCurveGUIActionIds.SingleReadCurves. It differs from the
            // GetBoReadSettingsValue id these args are reported under.
            _ActionId = actionId;
            _ReadSettings = settings;
        }

        /// <summary>Action ID to execute after getting read settings.</summary>
        public int ActionId
        {
            get { return _ActionId; }
        }

        /// <summary>The read settings object value.</summary>
        public IBoReadSettingsValue ReadSettings
        {
            get { return _ReadSettings; }
        }
    }


    /// <summary>Defines the event args of the ReferenceCurveChanged message.</summary>
    [Serializable]
    public sealed class ReferenceCurveChangedEventArgs : UpdateEventArgsBase
    {
        private readonly bool _IsAvailable = false;
        private readonly string _Reason = string.Empty;

        /// <summary>Constructor of ReferenceCurveChangedEventArgs.</summary>
        /// <param name="available">Value of the new state.</param>
        /// <param name="reason">Reason for the change.</param>
        public ReferenceCurveChangedEventArgs(bool available, string reason)
            : base((int)EnvelopeCurveGUIActionIds.ReferenceCurveChanged, CoDIAException.Success)
        {
            _IsAvailable = available;
            // The reason is stored as given, with no check for null.
            _Reason = reason;
        }

        /// <summary>Value of the new state.</summary>
        public bool IsAvailable
        {
            get { return _IsAvailable; }
        }

        /// <summary>Reason for the change.</summary>
        public string Reason
        {
            get { return _Reason; }
        }
    }


    /// <summary>Defines the event args of the SpecialRecord message.</summary>
    [Serializable]
    public sealed class SpecialRecordEventArgs : UpdateEventArgsBase
    {
        private readonly IBoRecordValue _Record = null;

        /// <summary>Constructor of the SpecialRecordEventArgs.</summary>
        /// <param name="result">Result of the response.</param>
        /// <param name="record">The record of the unique id.</param>
        public SpecialRecordEventArgs(CoDIAException result, IBoRecordValue record)
            : base((int)EnvelopeCurveGUIActionIds.GetSpecialBoRecordValue, result)
        {
            // Reported under the GetSpecialBoRecordValue id. Record may be null when the result is
            // not Success.
            _Record = record;
        }

        /// <summary>The Record value.</summary>
        public IBoRecordValue Record
        {
            get { return _Record; }
        }
    }

    /// <summary>Defines the event args of the UpdateDeviceState message.</summary>
    [Serializable]
    public sealed class UpdateDeviceStateEventArgs : UpdateEventArgsBase
    {
        private readonly int _AttributeRef = -1;
        private readonly CoDIA.Extension.EDDDataTypes.List.IEnumItemsList _EnumList = null;
        private readonly string _DataValue = string.Empty;

        /// <summary>Constructor of the UpdateDeviceStateEventArgs.</summary>
        /// <param name="enumList">Enum list which belongs to the attribute reference.</param>
        /// <param name="attributeRef">Attribute reference of the device state value.</param>
        /// <param name="dataValue">Current value of the device state.</param>
        public UpdateDeviceStateEventArgs(CoDIA.Extension.EDDDataTypes.List.IEnumItemsList enumList, int attributeRef, string dataValue)
            : base((int)EnvelopeCurveGUIActionIds.UpdateDeviceState, CoDIAException.Success)
        {
            _EnumList = enumList;
            // The public property for this field is named DateValue, not DataValue.
            _DataValue = dataValue;
            // An AttributeRef of -1 would only appear if the caller passes it, because the
            // constructor always assigns the argument.
            _AttributeRef = attributeRef;
        }

        /// <summary>Enum list which belongs to the attribute reference of the device state value.</summary>
        public CoDIA.Extension.EDDDataTypes.List.IEnumItemsList EnumList
        {
            get { return _EnumList; }
        }

        /// <summary>Value of the device state.</summary>
        public string DateValue
        {
            get { return _DataValue; }
        }

        /// <summary>Attribute reference of the device state value.</summary>
        public int AttributeRef
        {
            get { return _AttributeRef; }
        }
    }
}
