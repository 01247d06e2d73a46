/*
 * Carries the options for reading curves: an x range with a validity flag, an x unit, a
 * resolution, a list of curves each with an id and a selected flag, and three flags for tank
 * traces, tank trace points and uncompressed reading. It is a plain holder with settable
 * properties. The copy constructor and Clone give an independent Curves array, while the full
 * constructor and the Curves property keep the very array passed in. Equals requires the exact
 * same runtime type and compares every field, with curves compared by id and selection in order.
 */
using System;
using System.Xml.Serialization;


namespace PrireLin.DataTypes.EC.Implementations
{
    [Serializable()]
    public class BoReadSettings
    {
        #region Members

        protected bool _ReadRangeValid;
        protected float _ReadRangeLower;
        protected float _ReadRangeUpper;
        protected string _XUnit;
        protected float _Resolution;
        protected BoReadSettingsCurve[] _Curves;
        protected bool _TankTraces;
        protected bool _TankTracePoints;
        protected bool _Uncompressed;
        #endregion // Members

        #region Constructors

        public BoReadSettings()
        {
            _XUnit = "";
            // An empty array keeps Curves non-null, which Equals and the copy constructor rely on
            // when they read Length or call Clone; the range, resolution and flags start at zero
            // or false.
            _Curves = new BoReadSettingsCurve[] { };
        }
        public BoReadSettings(bool rangeValid, float rangeLower, float rangeUpper, string xUnit, float resolution, BoReadSettingsCurve[] curves, bool tankTraces, bool tankTracePoints, bool uncompressed)
        {
            _ReadRangeValid = rangeValid;
            _ReadRangeLower = rangeLower;
            _ReadRangeUpper = rangeUpper;
            _XUnit = xUnit;
            _Resolution = resolution;
            // The array is stored as given, not copied, so later changes the caller makes to it
            // show up here too; it must not be null for Equals or copying to work.
            _Curves = curves;
            _TankTraces = tankTraces;
            _TankTracePoints = tankTracePoints;
            _Uncompressed = uncompressed;
        }
        public BoReadSettings(BoReadSettings source)
        {
            _ReadRangeValid = source._ReadRangeValid;
            _ReadRangeLower = source._ReadRangeLower;
            _ReadRangeUpper = source._ReadRangeUpper;
            _XUnit = source._XUnit;
            _Resolution = source._Resolution;
            // A new array, so adding or replacing entries in one instance's Curves does not affect
            // the other.
            _Curves = source._Curves.Clone() as BoReadSettingsCurve[];
            _TankTraces = source._TankTraces;
            _TankTracePoints = source._TankTracePoints;
            _Uncompressed = source.Uncompressed;
        }

        #endregion // Constructors

        #region Properties

        public bool ReadRangeValid
        {
            get { return _ReadRangeValid; }
            set { _ReadRangeValid = value; }
        }
        public float ReadRangeLower
        {
            get { return _ReadRangeLower; }
            set { _ReadRangeLower = value; }
        }
        public float ReadRangeUpper
        {
            get { return _ReadRangeUpper; }
            set { _ReadRangeUpper = value; }
        }
        public string XUnit
        {
            get { return _XUnit; }
            set { _XUnit = value; }
        }
        public float Resolution
        {
            get { return _Resolution; }
            set { _Resolution = value; }
        }
        public BoReadSettingsCurve[] Curves
        {
            get { return _Curves; }
            set { _Curves = value; }
        }
        public bool TankTraces
        {
            get { return _TankTraces; }
            set { _TankTraces = value; }
        }
        public bool TankTracePoints
        {
            get { return _TankTracePoints; }
            set { _TankTracePoints = value; }
        }
        public bool Uncompressed
        {
            get { return _Uncompressed; }
            set { _Uncompressed = value; }
        }

        #endregion // Properties

        #region Inherited members

        public override bool Equals(Object obj)
        {
            // Exact type match: a derived settings object is never equal to a base one, even with
            // the same field values.
            if (obj == null || GetType() != obj.GetType())
                return false;

            BoReadSettings rhs = obj as BoReadSettings;
            if (_ReadRangeValid != rhs._ReadRangeValid) return false;
            // Floats are compared exactly, so a NaN bound or resolution makes the object unequal
            // even to a copy of itself.
            if (_ReadRangeLower != rhs._ReadRangeLower) return false;
            if (_ReadRangeUpper != rhs._ReadRangeUpper) return false;
            if (_XUnit != rhs._XUnit) return false;
            if (_Resolution != rhs._Resolution) return false;
            if (_Curves.Length != rhs._Curves.Length) return false;
            // Curves must match pairwise in the same order, and only the id and the selected flag
            // count; for example, curves A,B and B,A are unequal.
            for (int i = 0; i < _Curves.Length; i++)
            {
                if (_Curves[i]._CurveId != rhs._Curves[i]._CurveId) return false;
                if (_Curves[i]._Selected != rhs._Curves[i]._Selected) return false;
            }
            if (_TankTraces != rhs._TankTraces) return false;
            if (_TankTracePoints != rhs._TankTracePoints) return false;
            if (_Uncompressed != rhs._Uncompressed) return false;

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion // Inherited members

        #region Public methods

        public virtual BoReadSettings Clone()
        {
            // Goes through the copy constructor, so the clone gets its own Curves array.
            return new BoReadSettings(this);
        }

        #endregion // Public methods
    }
}
