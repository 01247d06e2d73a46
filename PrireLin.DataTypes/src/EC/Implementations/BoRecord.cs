/*
 * Holds one logged record: its identity as either a sequential record (index and number) or a
 * special record (an id), an info block, parameters, curves and markers kept in hashtables keyed
 * by unique id, an optional tank trace set, an error document and tank trace text. The hashtables
 * are XmlIgnore, so XML goes through array properties instead: PrepareSerialization fills
 * CurveArray and MarkerArray before writing and CompleteSerialization clears them afterwards.
 * After reading, one of the CompleteDeserialization overloads sets the identity, which the XML
 * does not carry, and moves the arrays into the tables. Custom parameters live both in their own
 * array and in the parameter table.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Class for a record of logged data from a logging device.
    /// </summary>
    [Serializable()]
    [XmlRootAttribute("Record")]
    public class BoRecord : PrireLin.ResultTypes.Interfaces.IRecord
    {

        #region Members

        protected BoRecordType _Type;
        protected uint _SeqIndex;
        protected uint _SeqNumber;
        protected string _SpecialId;
        protected BoRecordInfo _Info;
        /// <summary>
        /// Keyed by parameter UniqueId; it also holds every custom parameter, which the
        /// CustomParameters setter and the copy constructor keep in step.
        /// </summary>
        protected Hashtable _Parameters;
        protected BoParameter[] _CustomParameters;
        /// <summary>
        /// Curves and markers are keyed by UniqueId, so adding one with an existing id replaces the
        /// old entry.
        /// </summary>
        protected Hashtable _Curves;
        protected Hashtable _Markers;
        protected BoTankTraceSet _TankTraceSet;
        /// <summary>
        /// Filled only between PrepareSerialization and CompleteSerialization, or between XML
        /// reading and CompleteDeserialization; otherwise null, as after the default constructor.
        /// </summary>
        protected BoCurve[] _CurveArray;
        protected BoMarker[] _MarkerArray;
        private BoErrorDoc _ErrorDoc;
        private string _TankTraceInformation;


        #endregion // Members

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoRecord()
        {
            // Sequential with index and number zero until a more specific constructor or
            // CompleteDeserialization sets the identity.
            _Type = BoRecordType.SequentialRec;
            _SeqIndex = 0;
            _SeqNumber = 0;
            _SpecialId = "";
            _Info = new BoRecordInfo();
            _Parameters = new Hashtable();
            _CustomParameters = new BoParameter[] { };
            _Curves = new Hashtable();
            _Markers = new Hashtable();
            _TankTraceSet = null;
            _ErrorDoc = null;
            _TankTraceInformation = string.Empty;
        }

        /// <summary>
        /// Special purpose copy constructor for cloning instances of the class.
        /// </summary>
        /// <param name="source">Source instance.</param>
        public BoRecord(BoRecord source)
        {
            _Type = source._Type;
            _SeqIndex = source._SeqIndex;
            _SeqNumber = source._SeqNumber;
            _SpecialId = source._SpecialId;
            _Info = new BoRecordInfo(source._Info);
            // Each parameter is copied, so the new record owns its own BoParameter objects.
            _Parameters = new Hashtable(source._Parameters.Count);
            foreach (DictionaryEntry entry in source._Parameters)
                _Parameters[entry.Key] = new BoParameter((BoParameter)entry.Value);
            _CustomParameters = new BoParameter[source._CustomParameters.Length];
            for (int i = 0; i < source._CustomParameters.Length; i++)
                _CustomParameters[i] = (BoParameter)_Parameters[source._CustomParameters[i].UniqueId];
            _Curves = new Hashtable(source._Curves.Count);
            foreach (DictionaryEntry entry in source._Curves)
                _Curves[entry.Key] = new BoCurve((BoCurve)entry.Value);
            _Markers = new Hashtable(source._Markers.Count);
            foreach (DictionaryEntry entry in source._Markers)
                _Markers[entry.Key] = new BoMarker((BoMarker)entry.Value);
            // A null tank trace set stays null in the copy.
            if (source._TankTraceSet != null)
                _TankTraceSet = new BoTankTraceSet(source._TankTraceSet);
            // The error document is shared with the source by reference, not copied.
            _ErrorDoc = source._ErrorDoc;
            // A null TankTraceInformation in the source becomes an empty string.
            _TankTraceInformation = source._TankTraceInformation != null ? source._TankTraceInformation : string.Empty;
        }

        /// <summary>
        /// Constructor for special record type records.
        /// </summary>
        /// <param name="specialId">Special id.</param>
        public BoRecord(string specialId) : this()
        {
            _Type = BoRecordType.SpecialRec;
            _SpecialId = specialId;
        }

        /// <summary>
        /// Constructor for sequential record type records.
        /// </summary>
        /// <param name="seqIndex">Sequence index.</param>
        /// <param name="seqNumber">Sequence number.</param>
        public BoRecord(uint seqIndex, uint seqNumber) : this()
        {
            _Type = BoRecordType.SequentialRec;
            _SeqIndex = seqIndex;
            _SeqNumber = seqNumber;
        }

        #endregion // Constructors

        #region Properties

        [XmlIgnore]
        public BoRecordType Type
        {
            get { return _Type; }
        }
        [XmlIgnore]
        public RecordType UIType
        {
            get
            {
                // Maps the internal enum to the interface enum; any other value throws a
                // CoDIAException that names it.
                switch (_Type)
                {
                    case BoRecordType.SequentialRec: return RecordType.SequentialRec;
                    case BoRecordType.SpecialRec: return RecordType.SpecialRec;
                    default: throw new CoDIAException(string.Format("Invalid record type {0}.", _Type));
                }
            }
        }
        [XmlIgnore]
        public uint SeqIndex
        {
            get { return _SeqIndex; }
            set { _SeqIndex = value; }
        }
        [XmlIgnore]
        public uint SeqNumber
        {
            get { return _SeqNumber; }
            set { _SeqNumber = value; }
        }
        [XmlIgnore]
        public string SpecialId
        {
            get { return _SpecialId; }
            set { _SpecialId = value; }
        }
        [XmlElement("Info")]
        public BoRecordInfo Info
        {
            get { return _Info; }
            set
            {
                // Info may not be null, because Equals and the copy constructor use it without a
                // check.
                if (value == null)
                    throw new ArgumentNullException("value");

                _Info = value;
            }
        }
        [XmlIgnore]
        public PrireLin.ResultTypes.Interfaces.IRecordInfo UIInfo
        {
            get { return _Info; }
        }
        [XmlIgnore]
        public Hashtable Parameters
        {
            get { return _Parameters; }
        }
        [XmlArray("Parameters"), XmlArrayItem("Parameter")]
        public BoParameter[] CustomParameters
        {
            get { return _CustomParameters; }
            set
            {
                // The value must not be null, since it is enumerated. Each parameter is also
                // stored in Parameters under its UniqueId, replacing any entry with the same id,
                // and entries from an earlier array stay in the table.
                _CustomParameters = value;
                foreach (BoParameter par in _CustomParameters)
                {
                    _Parameters[par.UniqueId] = par;
                }
            }
        }
        [XmlIgnore]
        public PrireLin.ResultTypes.Interfaces.IParameter[] UICustomParameters
        {
            get { return _CustomParameters; }
        }
        [XmlIgnore]
        public Hashtable Curves
        {
            get { return _Curves; }
        }
        [XmlIgnore]
        public Hashtable Markers
        {
            get { return _Markers; }
        }
        [XmlElement("TankTraces")]
        public BoTankTraceSet TankTraceSet
        {
            get { return _TankTraceSet; }
            set { _TankTraceSet = value; }
        }

        [XmlElement("ErrorDoc")]
        public BoErrorDoc ErrorDoc
        {
            get { return _ErrorDoc; }
            set { _ErrorDoc = value; }
        }
        
        [XmlIgnore]
        public PrireLin.ResultTypes.Interfaces.ITankTraceSet UITankTraceSet
        {
            get { return _TankTraceSet; }
        }
        [XmlArray("Curves"), XmlArrayItem("Curve")]
        public BoCurve[] CurveArray
        {
            // This array, not the curve table, is what XML writes and reads; it only holds data
            // around the serialization calls.
            get { return _CurveArray; }
            set { _CurveArray = value; }
        }
        [XmlIgnore]
        public PrireLin.ResultTypes.Interfaces.ICurve[] UICurves
        {
            get { return _CurveArray; }
        }
        [XmlArray("Markers"), XmlArrayItem("Marker")]
        public BoMarker[] MarkerArray
        {
            get { return _MarkerArray; }
            set { _MarkerArray = value; }
        }
        [XmlIgnore]
        public PrireLin.ResultTypes.Interfaces.IMarker[] UIMarkers
        {
            get { return _MarkerArray; }
        }

        [XmlElement("TankTraceInformation")]
        public string TankTraceInformation
        {
            get { return _TankTraceInformation; }
            set { _TankTraceInformation = value; }
        }


        #endregion // Properties

        #region Public methods

        /// <summary>
        /// Add or change a parameter.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        public void AddParameter(BoParameter parameter)
        {
            DbC.RequireParameterNotNull(this, parameter);
            // The UniqueId is the table key, so an empty one is refused by contract.
            DbC.Require(this, parameter.UniqueId.Length != 0, "Empty parameter unique ID");

            // Assigning by key adds or replaces, so a second parameter with the same UniqueId
            // overwrites the first.
            _Parameters[parameter.UniqueId] = parameter;
        }

        /// <summary>
        /// Add or change a curve.
        /// </summary>
        /// <param name="curve">Curve.</param>
        public void AddCurve(BoCurve curve)
        {
            DbC.RequireParameterNotNull(this, curve);
            DbC.Require(this, curve.UniqueId.Length != 0, "Empty curve unique ID");

            _Curves[curve.UniqueId] = curve;
        }

        /// <summary>
        /// Add or change a marker.
        /// </summary>
        /// <param name="marker">Marker.</param>
        public void AddMarker(BoMarker marker)
        {
            DbC.RequireParameterNotNull(this, marker);
            DbC.Require(this, marker.UniqueId.Length != 0, "Empty marker unique ID");

            _Markers[marker.UniqueId] = marker;
        }

        /// <summary>
        /// Prepare the serialization process.
        /// </summary>
        public void PrepareSerialization()
        {
            try
            {
                // List of curves - no meaningful sort order in HashTable
                _CurveArray = new BoCurve[_Curves.Count];
                // The array is sized from Count, so the index fills every slot exactly once.
                int i = 0;
                foreach (BoCurve curve in _Curves.Values)
                    _CurveArray[i++] = curve;

                // List of markers - no meaningful sort order in HashTable
                _MarkerArray = new BoMarker[_Markers.Count];
                i = 0;
                foreach (BoMarker marker in _Markers.Values)
                    _MarkerArray[i++] = marker;

                // Tank traces are a special case
                if (_TankTraceSet != null)
                    _TankTraceSet.PrepareSerialization();
            }
            catch (Exception ex)
            {
                // On failure the half-built arrays are dropped and the tank trace set is reset
                // through CompleteSerialization before the exception is rethrown with its stack
                // intact.
                Log.Error(this, "Failed to prepare serialization", ex);
                CompleteSerialization();
                throw;
            }
        }

        /// <summary>
        /// Complete the serialization process.
        /// </summary>
        public void CompleteSerialization()
        {
            // Only clears fields and forwards to the tank trace set, so it can also run when
            // PrepareSerialization did not finish, as in its catch block.
            _CurveArray = null;
            _MarkerArray = null;
            if (_TankTraceSet != null)
            {
                _TankTraceSet.CompleteSerialization();
            }
        }

        /// <summary>
        /// Complete (first part) the deserialization process for a sequential record.
        /// </summary>
        /// <param name="seqIndex">Sequence index.</param>
        /// <param name="seqNumber">Sequence number.</param>
        public void CompleteDeserialization(uint seqIndex, uint seqNumber)
        {
            // Type and identity are XmlIgnore, so they come from the caller here before the arrays
            // are moved into the tables.
            _Type = BoRecordType.SequentialRec;
            _SeqIndex = seqIndex;
            _SeqNumber = seqNumber;
            CompleteDeserialization();
        }

        /// <summary>
        /// Complete (first part) the deserialization process for a special record.
        /// </summary>
        /// <param name="specialId">Special id.</param>
        public void CompleteDeserialization(string specialId)
        {
            _Type = BoRecordType.SpecialRec;
            _SpecialId = specialId;
            CompleteDeserialization();
        }

        /// <summary>
        /// Complete (second part) the deserialization process.
        /// </summary>
        protected void CompleteDeserialization()
        {
            // Both arrays must be non-null here because they are enumerated; they are taken into
            // locals and cleared first, so after this call they are null again.
            BoCurve[] curves = _CurveArray;
            _CurveArray = null;
            BoMarker[] markers = _MarkerArray;
            _MarkerArray = null;
            // Going through AddCurve and AddMarker applies the same null and empty-id checks as
            // normal adds, and with a duplicate id the later item wins.
            foreach (BoCurve curve in curves)
                AddCurve(curve);
            foreach (BoMarker marker in markers)
                AddMarker(marker);

            if (_TankTraceSet != null)
                _TankTraceSet.CompleteDeserialization();
        }
        #endregion // Public methods

        #region Inherited members

        public override bool Equals(Object obj)
        {
            if (obj == null ||
                !(obj is BoRecord))
                return false;

            BoRecord rhs = obj as BoRecord;
            // Compares identity, info, the parameter table by key, custom parameters in order,
            // curves and markers by key, then the tank trace set; ErrorDoc, TankTraceInformation
            // and the serialization arrays are not compared.
            if (_Type != rhs._Type) return false;
            if (_SeqIndex != rhs._SeqIndex) return false;
            if (_SeqNumber != rhs._SeqNumber) return false;
            if (_SpecialId != rhs._SpecialId) return false;
            if (!_Info.Equals(rhs._Info)) return false;
            // Equal counts plus every key present with an equal value means both tables hold the
            // same pairs, whatever their enumeration order.
            if (_Parameters.Count != rhs._Parameters.Count) return false;
            foreach (DictionaryEntry entry in _Parameters)
            {
                if (!rhs._Parameters.Contains(entry.Key)) return false;
                if (!entry.Value.Equals(rhs._Parameters[entry.Key])) return false;
            }
            if (_CustomParameters.Length != rhs._CustomParameters.Length) return false;
            for (int i = 0; i < _CustomParameters.Length; i++)
            {
                if (!_CustomParameters[i].Equals(rhs._CustomParameters[i])) return false;
            }
            if (_Curves.Count != rhs._Curves.Count) return false;
            foreach (DictionaryEntry entry in _Curves)
            {
                if (!rhs._Curves.Contains(entry.Key)) return false;
                if (!entry.Value.Equals(rhs._Curves[entry.Key])) return false;
            }
            if (_Markers.Count != rhs._Markers.Count) return false;
            foreach (DictionaryEntry entry in _Markers)
            {
                if (!rhs._Markers.Contains(entry.Key)) return false;
                if (!entry.Value.Equals(rhs._Markers[entry.Key])) return false;
            }
            // Both null counts as equal; only one of them null does not.
            if ((_TankTraceSet == null) != (rhs._TankTraceSet == null))
                return false;
            if (_TankTraceSet != null)
            {
                if (!_TankTraceSet.Equals(rhs._TankTraceSet))
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion // Inherited members
    }
}
