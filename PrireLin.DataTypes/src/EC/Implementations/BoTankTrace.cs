using System;
using System.Xml.Serialization;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.ResultTypes.Interfaces;

using CoDIA.Services;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;

#pragma warning disable MLGBO002

namespace PrireLin.DataTypes.EC.Implementations
{
    #region Summary
    /// <summary>
    /// BoTankTrace contains a point collection.
    /// This are the points of a tank trace.
    /// </summary>
    [Serializable]
    public class BoTankTrace: ITankTrace
    {
        #region Public interface

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoTankTrace()
        {
            // Every string and numeric field is set explicitly, so a new trace has an empty ID, no
            // line, all coefficients and counts at 0 and an empty point list.
            _TargetId = "";
            _HasLine = false;
            _Offset = 0.0f;
            _Slope = 0.0f;
            _EntryCount = 0;
            _StOffset = 0.0f;
            _StSlope = 0.0f;
            _StEntryCount = 0;
            _MaxPosMm = 0.0f;
            _MinPosMm = 0.0f;
            // Points is never null after this constructor. An instance created by XmlSerializer
            // through this constructor also has an empty list, because Points is not serialized.
            _Points = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source object.</param>
        public BoTankTrace(BoTankTrace source)
        {
            // The source must not be null. Every field is copied, including the stored offset,
            // slope and count.
            _TargetId = source._TargetId;
            _HasLine = source._HasLine;
            _Offset = source._Offset;
            _Slope = source._Slope;
            _EntryCount = source._EntryCount;
            _StOffset = source._StOffset;
            _StSlope = source._StSlope;
            _StEntryCount = source._StEntryCount;
            _MaxPosMm = source._MaxPosMm;
            _MinPosMm = source._MinPosMm;
            // ArrayList(ICollection) builds a new list holding the same element references. Adding
            // or removing points in the copy leaves the source list unchanged, but an element
            // object that is changed in place is seen by both.
            _Points = new System.Collections.ArrayList(source._Points);
        }

        /// <summary>
        /// Initializes the obejct with the given target ID.
        /// </summary>
        /// <param name="targetId">Target ID.</param>
        public BoTankTrace(string targetId):this()    
        {
            // this() runs first, so everything except the ID keeps its default. AddTankTrace
            // rejects an empty ID, so a trace built with "" cannot be added to a BoTankTraceSet.
            _TargetId = targetId;
        }

        /// <summary>
        /// Target ID.
        /// </summary>
        [XmlAttribute("Id")]
        public string TargetId 
        {
            // The ID is written as XML attribute "Id". BoTankTraceSet uses it as the hashtable key
            // when the trace is added, so changing it afterwards does not move the entry to a new
            // key.
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        /// <summary>
        /// Has line flag.
        /// </summary>
        [XmlAttribute]
        public bool HasLine
        {
            get { return _HasLine; }
            set { _HasLine = value; }
        }

        /// <summary>
        /// Offset on data value axis.
        /// </summary>
        [XmlAttribute]
        public float Offset
        {
            get { return _Offset; }
            set { _Offset = value; }
        }

        /// <summary>
        /// Slope on data value axis.
        /// </summary>
        [XmlAttribute]
        public float Slope
        {
            get { return _Slope; }
            set { _Slope = value; }
        }

        /// <summary>
        /// Store Offset on data value axis.
        /// </summary>
        [XmlAttribute]
        public float StOffset {
            get { return _StOffset; }
            set { _StOffset = value; }
        }

        /// <summary>
        /// Store Slope on data value axis.
        /// </summary>
        [XmlAttribute]
        public float StSlope {
            get { return _StSlope; }
            set { _StSlope = value; }
        }

        /// <summary>
        ///Max pos mm value
        /// </summary>
        [XmlAttribute]
        public float MaxPosMm
        {
            get { return _MaxPosMm; }
            set { _MaxPosMm = value; }
        }

        /// <summary>
        ///Min pos mm value
        /// </summary>
        [XmlAttribute]
        public float MinPosMm
        {
            get { return _MinPosMm; }
            set { _MinPosMm = value; }
        }

        /// <summary>
        ///Entry count
        /// </summary>
        [XmlAttribute]
        public ushort EntryCount {
            // Range is 0 to 65535 because the backing field is UInt16.
            get { return _EntryCount; }
            set { _EntryCount = value; }
        }

        /// <summary>
        ///Store Entry count
        /// </summary>
        [XmlAttribute]
        public ushort StEntryCount {
            get { return _StEntryCount; }
            set { _StEntryCount = value; }
        }

        /// <summary>
        /// Fill level data.
        /// </summary>
        [XmlIgnore]
        public System.Collections.ArrayList Points
        {
            // Because of XmlIgnore, points are not written to XML and are lost in an XML round
            // trip. The setter stores whatever list it is given, including null.
            get { return _Points; }
            set { _Points = value; }
        }

        #endregion

        #region Protected fields
        /// <summary>
        /// Target ID.
        /// </summary>
        protected string _TargetId;
        /// <summary>
        /// HasLine = true: There is a line data segment.
        /// </summary>
        protected bool _HasLine;
        /// <summary>
        /// Offset on data value axis.
        /// </summary>
        protected float _Offset;
        /// <summary>
        /// Slope on data value axis.
        /// </summary>
        protected float _Slope;
        /// <summary>
        /// Store Slope on data value axis.
        /// </summary>
        private float _StSlope;
        /// <summary>
        /// Store Offset on data value axis.
        /// </summary>
        private float _StOffset;
        /// <summary>
        /// Max position mm value
        /// </summary>
        private float _MaxPosMm;
        /// <summary>
        /// Min. position mm value
        /// </summary>
        private float _MinPosMm;

        /// <summary>
        ///Count of Entry.
        /// </summary>
        private UInt16 _EntryCount;
        /// <summary>
        ///Count of Store Entry.
        /// </summary>
        private UInt16 _StEntryCount;

        /// <summary>
        /// Data points.
        /// </summary>
        protected System.Collections.ArrayList _Points;
        #endregion
    }
    #endregion

    #region Summary
    /// <summary>
    /// BoTankTraceSet contains a hash table of BoTankTrace objects
    /// and the datas of a tank trace.
    /// </summary>
    [Serializable]
    public class BoTankTraceSet : ITankTraceSet
    {
        #region Public interface
        /// <summary>
        /// Default constructor. Initializes the object.
        /// </summary>
        public BoTankTraceSet()
        {
            // Both error states start as CoDIAException.Success so the copy constructor has
            // non-null objects to clone. The gate window sizes and the BoParameter fields stay
            // null until they are set.
            _LinesError = CoDIAException.Success;
            _PointsError = CoDIAException.Success;
            _FillLevelsValid = false;                   
            _MaxLevelDistFromTtMm = 0;
            _TankTraces = new System.Collections.Hashtable();
            _MultiEchoPosMmValue = 0;
            _TankBottomPosValue = 0;
            _CurrentPosValue = 0;
            _ReliableCount = 0;
            _ParameterTTStatusEnumValueNotActive= string.Empty;

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public BoTankTraceSet(BoTankTraceSet source)
        {
            // The errors are cloned, so the copy gets its own error objects. The source's errors
            // must therefore be non-null.
            _LinesError = (CoDIAException)source._LinesError.Clone();
            _PointsError = (CoDIAException)source._PointsError.Clone();
            _FillLevelsValid = source._FillLevelsValid;
            _MultiEchoPosMmValue = source._MultiEchoPosMmValue;
            _TankBottomPosValue = source._TankBottomPosValue;
            _CurrentPosValue = source._CurrentPosValue;
            _ReliableCount = source._ReliableCount;
            _MaxLevelDistFromTtMm = source._MaxLevelDistFromTtMm;
            _AmplitudeGateWindowSize = source._AmplitudeGateWindowSize;//false,not a clone...
            _PositionGateWindowSize = source._PositionGateWindowSize;//false,not a clone...
            // The table is sized to the source count. Each trace goes through the BoTankTrace copy
            // constructor, so the copy can change its traces and point lists without touching the
            // source. The keys are shared, and keys are strings.
            _TankTraces = new System.Collections.Hashtable(source._TankTraces.Count);
            foreach (System.Collections.DictionaryEntry de in source._TankTraces)
            {
                // Every value must be a BoTankTrace, otherwise this cast throws. TankTraces
                // exposes the table, so values that did not come through AddTankTrace end up here
                // as well.
                _TankTraces[de.Key] = new BoTankTrace((BoTankTrace)de.Value);
            }
            _ParameterTTStatus = source._ParameterTTStatus;
            _ParameterBottomMrk = source._ParameterBottomMrk;
            _ParameterLevelMrk = source._ParameterLevelMrk;
            _ParameterTTStatusEnumValueNotActive = source._ParameterTTStatusEnumValueNotActive;
        }

        /// <summary>
        /// Initializes the object with the given values.
        /// </summary>
        /// <param name="linesError">Error state of BoTankTrace.Lines properties of the individual traces.</param>
        /// <param name="pointsError">Error state of BoTankTrace.Points properties of the individual traces.</param>
        /// <param name="fillLevelsValid">true: FillLevels valid. false: FillLevels are not valid.</param>
        /// <param name="maxLevelDistFromTtMm">Max. level distance from the tank bottom (MB) in [mm].</param>
        public BoTankTraceSet(CoDIAException linesError, CoDIAException pointsError, 
            bool fillLevelsValid, float maxLevelDistFromTtMm)
            : this()
        {
            // Both error arguments are stored as given, without cloning, and null is not rejected
            // here.
            _LinesError = linesError;
            _PointsError = pointsError;
            _FillLevelsValid = fillLevelsValid;
            _MaxLevelDistFromTtMm = maxLevelDistFromTtMm;
        }

        /// <summary>
        /// Error state of BoTankTrace.Lines properties of the individual traces.
        /// </summary>
        [XmlIgnore()]
        public CoDIAException LinesError
        {
            get { return _LinesError; }
            set { _LinesError = value; }
        }

        /// <summary>
        /// Error state of BoTankTrace.Lines properties of the individual traces.
        /// </summary>
        [XmlIgnore()]
        public System.Exception UILinesError
        {
            // This returns the same object as LinesError, typed as Exception and read-only.
            get { return _LinesError; }
        }

        /// <summary>
        /// Error state of BoTankTrace.Points properties of the individual traces.
        /// </summary>
        [XmlIgnore()]
        public CoDIAException PointsError
        {
            get { return _PointsError; }
            set { _PointsError = value; }
        }

        /// <summary>
        /// Error state of BoTankTrace.Points properties of the individual traces.
        /// </summary>
        [XmlIgnore()]
        public System.Exception UIPointsError
        {
            get { return _PointsError; }
        }

        /// <summary>
        /// True: FillLevels of the tank traces are valid. False: FillLevels are not valid.
        /// </summary>
        [XmlAttribute("LevelsValid")]
        public bool FillLevelsValid
        {
            get {return _FillLevelsValid; }
            set {_FillLevelsValid = value; }
        }
            
        /// <summary>
        /// Max. level distance from the tank bottom (MB) in [mm].
        /// </summary>
        [XmlAttribute("MaxLevel")]
        public float MaxLevelDistFromTtMm
        {
            get {return _MaxLevelDistFromTtMm; }
            set {_MaxLevelDistFromTtMm = value; }
        }

        /// <summary>
        /// Distance to tankbottom
        /// </summary>
        [XmlAttribute("TankBottomPosValue")]
        public float TankBottomPosValue
        {
            get {return _TankBottomPosValue;}
            set {_TankBottomPosValue = value; }
        }

        /// <summary>
        /// Current position.
        /// </summary>
        [XmlAttribute("CurrentPosValue ")]
        public float CurrentPosValue
        {
            get {return _CurrentPosValue;}
            set {_CurrentPosValue = value; }
        }

        /// <summary>
        /// Sets / gets the hashtable with the tank traces.
        /// </summary>
        [XmlIgnore]
        public System.Collections.Hashtable TankTraces
        {
            // There is no setter. Callers that write into this table directly bypass the null and
            // empty-ID checks in AddTankTrace.
            get {return _TankTraces; }
        }

        /// <summary>
        /// Array of trank traces for serialization purposes.
        /// </summary>
        [XmlElement("TankTrace")]
        public BoTankTrace[] TankTraceArray
        {
            // The array is non-null only between PrepareSerialization and CompleteSerialization on
            // the writing side, and between XML reading and CompleteDeserialization on the reading
            // side. Outside those windows the hashtable is the only store.
            get {return _TankTraceArray; }
            set {_TankTraceArray = value;}
        }

        /// <summary>
        /// Multiecho
        /// </summary>
        [XmlElement("MultiEchoPosMmValue")]
        public float MultiEchoPosMmValue
        {
            get {return _MultiEchoPosMmValue; }
            set {_MultiEchoPosMmValue = value; }
        }

        ///<summary>
        /// FormulaEntries
        /// </summary>
        [XmlElement("ReliableCount")]
        public byte ReliableCount
        {
            get {return _ReliableCount; }
            set {_ReliableCount = value; }
        }

        /// <summary>
        /// AmplitudeGateWindowSize
        /// </summary>
        [XmlIgnore]
        public IParameter UIAmplitudeGateWindowSize
        {
            get {return _AmplitudeGateWindowSize;}
        }

        /// <summary>
        /// PositionGateWindowSize
        /// </summary>
        [XmlIgnore]
        public IParameter UIPositionGateWindowSize
        {
            get {return _PositionGateWindowSize;}
        }

        /// <summary>
        /// AmplitudeGateWindowSize
        /// </summary>
        [XmlElement("AmplitudeGateWindowSize")]
        public BoParameter AmplitudeGateWindowSize
        {
            get {return _AmplitudeGateWindowSize;}
            set {_AmplitudeGateWindowSize = value;}
        }

        /// <summary>
        /// PositionGateWindowSize
        /// </summary>
        [XmlElement("PositionGateWindowSize")]
        public BoParameter PositionGateWindowSize
        {
            get {return _PositionGateWindowSize;}
            set {_PositionGateWindowSize = value;}
        }

        /// <summary>
        /// Parameter Bottom Mrk
        /// </summary>
        [XmlElement("ParameterBottomMrk")]
        public BoParameter ParameterBottomMrk
        {
            get { return _ParameterBottomMrk; }
            set { _ParameterBottomMrk = value; }
        }

        /// <summary>
        /// Parameter Level Mrk
        /// </summary>
        [XmlElement("ParameterLevelMrk")]
        public BoParameter ParameterLevelMrk
        {
            get { return _ParameterLevelMrk; }
            set { _ParameterLevelMrk = value; }
        }

        ///<summary>
        /// ParameterTTStatus
        /// </summary>
        [XmlElement("ParameterTTStatus")]
        public BoParameter ParameterTTStatus
        {
            get {return _ParameterTTStatus;}
            set {_ParameterTTStatus = value;}
        }

        ///<summary>
        /// ParameterTTStatusEnumValueNotActive
        /// </summary>
        [XmlElement("ParameterTTStatusEnumValueNotActive")]
        public string ParameterTTStatusEnumValueNotActive
        {
            get {return _ParameterTTStatusEnumValueNotActive;}
            set {_ParameterTTStatusEnumValueNotActive = value;}
        }

        /// <summary>
        /// Returns the tank trace with the given targetId. 
        /// If the given targetId can't be found, null is returned.
        /// </summary>
        /// <param name="targetId">Target ID.</param>
        /// <returns>Tank trace if found or null otherwise.</returns>
        public BoTankTrace LookupTankTrace(string targetId)
        {
            // Hashtable.ContainsKey throws ArgumentNullException for a null key, so a null ID
            // throws here instead of returning null.
            if (_TankTraces.ContainsKey(targetId))
            {
                return (BoTankTrace)_TankTraces[targetId];
            }
            return null;
        }

        /// <summary>
        /// Add a tank trace to the list.
        /// </summary>
        /// <param name="tankTrace">Tank trace to add. Must be non null and non empty target IDs are not allowed.</param>
        public void AddTankTrace(BoTankTrace tankTrace)
        {
            if (tankTrace == null)
            {
                throw new ArgumentNullException("tankTrace");
            }

            // Only an empty ID is rejected by this check. The key must not be null, because
            // Hashtable does not accept null keys.
            if (tankTrace.TargetId.Length == 0)
            {
                throw new ArgumentException("Empty tank trace target ID.","tankTrace.TargetId");
            }
            // The indexer replaces an existing trace with the same ID instead of throwing, so with
            // duplicate IDs the last one added wins.
            _TankTraces[tankTrace.TargetId] =tankTrace ;
        }

        /// <summary>
        /// Prepares the serialization and deserialization.
        /// </summary>
        public void PrepareSerialization()
        {
            try
            {
                // The array is sized to the current count. Hashtable enumeration order is
                // unspecified, so the order of the TankTrace elements in the XML can differ from
                // run to run.
                _TankTraceArray = new BoTankTrace[_TankTraces.Count];
                int i = 0;
                foreach (BoTankTrace tankTrace in this._TankTraces.Values)
                {
                    _TankTraceArray[i++] = tankTrace;
                }
            }
            catch (Exception ex)
            {
                // The partly filled array is dropped so the object does not stay in the prepared
                // state, and then the exception is passed on.
                CompleteSerialization();
                throw ex;
            }
        }

        /// <summary>
        /// Completes the serialization.
        /// </summary>
        public void CompleteSerialization()
        {
            // After this call the array no longer holds a second set of references to the traces.
            _TankTraceArray = null;
        }

        /// <summary>
        /// Completes the deserialization.
        /// </summary>
        public void CompleteDeserialization()
        {
            // The array is cleared before the traces are added. If AddTankTrace throws on an empty
            // or null ID, the array is gone, and the traces added before the failing one stay in
            // the table.
            BoTankTrace[] tankTraceArray = _TankTraceArray;
            _TankTraceArray = null;
            // Traces already in the table are kept. Deserialized traces are added to them and
            // replace any entry with the same ID.
            if (tankTraceArray != null)
            {
                foreach (BoTankTrace tankTrace in tankTraceArray)
                {
                    AddTankTrace(tankTrace);
                }
            }
        }

        /// <summary>
        /// Test whether obj is equal to this. Only the tank traces are compared.
        /// </summary>
        /// <param name="obj">Object to test.</param>
        /// <returns>true: Objects equal, false: Objects not equal.</returns>
        public override bool Equals(object obj)
        {
            // Only the contents of the trace table take part. Error states, validity, levels,
            // positions and parameters are ignored.
            if (obj == null || !(obj is BoTankTraceSet))
            {
                return false;
            }

            BoTankTraceSet data = obj as BoTankTraceSet;
            // When the counts match and every key of this table exists in the other one, the two
            // tables have the same key set.
            if (_TankTraces.Count != data._TankTraces.Count) { return false; }
            foreach (System.Collections.DictionaryEntry de in _TankTraces)
            {
                if (!data._TankTraces.Contains(de.Key)) { return false; }
                if (!de.Value.Equals(data._TankTraces[de.Key]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Generates a hash value. Override Object.GetHashCode()
        /// </summary>
        /// <returns>Hash value.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Private
        /// <summary>
        /// Error state of BoTrankTrace.Lines property of the single tank traces.
        /// </summary>
        protected CoDIAException _LinesError;
        /// <summary>
        /// Error state of BoTrankTrace.Points property of the single tank traces.
        /// </summary>
        protected CoDIAException _PointsError;
        /// <summary>
        /// True: FillLevels of the tank traces are valid. False: FillLevels are not valid.
        /// </summary>
        protected bool _FillLevelsValid;
        /// <summary>
        /// Max. level distance from the tank bottom (MB) in [mm].
        /// </summary>
        protected float _MaxLevelDistFromTtMm;

        /// <summary>
        /// Hashtable with tank traces (key: targetId, value BoTankTrace).
        /// </summary>
        protected System.Collections.Hashtable _TankTraces;
        /// <summary>
        /// Tank trace array used for serialization purposes.
        /// </summary>
        protected BoTankTrace[] _TankTraceArray;


        ///<summary>
        /// ParameterMultiEcho
        /// </summary>
        protected float _MultiEchoPosMmValue;

        ///<summary>
        /// ParameterCurrentPos
        /// </summary>
        protected float _CurrentPosValue;

        ///<summary>
        /// TankBottomPosValue
        /// </summary>
        protected float _TankBottomPosValue;

        ///<summary>
        /// AmplitudeGateWindowSize
        /// </summary>
        protected BoParameter _AmplitudeGateWindowSize;

        ///<summary>
        /// PositionGateWindowSize
        /// </summary>
        protected BoParameter _PositionGateWindowSize;

        ///<summary>
        /// Parameter Bottom Mrk
        /// </summary>
        protected BoParameter _ParameterBottomMrk;

        ///<summary>
        /// Parameter Level Mrk
        /// </summary>
        protected BoParameter _ParameterLevelMrk;

        ///<summary>
        /// ParameterTTStatus
        /// </summary>
        protected BoParameter _ParameterTTStatus;

        ///<summary>
        /// ParameterTTStatusEnumValueNotActive
        /// </summary>
        protected string _ParameterTTStatusEnumValueNotActive;

        ///<summary>
        /// FormulaEntries
        /// </summary>
        protected byte _ReliableCount;
        #endregion
    }
    #endregion
}
