/*
 * Holds the outcome of a read-curves cycle on top of the base completion info: a record number,
 * two flags for whether the record was created and injected, and two arrays of global curve names.
 * Both arrays are copied on every way in and out (constructors, property setters and getters), so
 * no caller can hold a reference to the stored arrays. Equality compares the base state, the
 * scalars and the arrays element by element, and Clone goes through the copy constructor.
 */
using System;

namespace PrireLin.DataTypes.EC.Implementations
{
   [Serializable()]
   public class BoReadCurvesCompletionInfo : BoCurveCycleCompletionInfo
   {
	   #region Members

		protected uint _RecordNumber;
		protected bool _RecordCreated;
		protected bool _RecordInjected;
		protected string[] _AllGlobalCurves;
		protected string[] _CopiedGlobalCurves;

	   #endregion // Members

		#region Constructors

		public BoReadCurvesCompletionInfo()
			: base()
		{
			_RecordNumber = 0;
			_RecordCreated = false;
			_AllGlobalCurves = new string[] { };
			_CopiedGlobalCurves = new string[] { };
		}
        public BoReadCurvesCompletionInfo(uint recordNumber, bool recordCreated, bool recordInjected, string[] allGlobalCurves, string[] copiedGlobalCurves)
			: base()
		{
			_RecordNumber = recordNumber;
			_RecordCreated = recordCreated;
            _RecordInjected = recordInjected;
			// Both arrays must be non-null, since Clone is called on them; the clones keep later
			// changes the caller makes to its arrays out of this object.
			_AllGlobalCurves = (string[])allGlobalCurves.Clone();
			_CopiedGlobalCurves = (string[])copiedGlobalCurves.Clone();
		}
		/// <summary>
		/// Error result: the exception goes to the base, and every field here is left at its empty
		/// or zero value.
		/// </summary>
		public BoReadCurvesCompletionInfo(CoDIA.Infrastructure.Exceptions.CoDIAException error)
			: base(error)
		{
			_RecordNumber = 0;
			_RecordCreated = false;
			_RecordInjected = false;
			_AllGlobalCurves = new string[] { };
			_CopiedGlobalCurves = new string[] { };
		}
		public BoReadCurvesCompletionInfo(BoReadCurvesCompletionInfo source)
			: base(source)
		{
			_RecordNumber = source._RecordNumber;
			_RecordCreated = source._RecordCreated;
            _RecordInjected = source._RecordInjected;
			_AllGlobalCurves = (string[])source._AllGlobalCurves.Clone();
            _CopiedGlobalCurves = (string[])source._CopiedGlobalCurves.Clone();
		}

		#endregion // Constructors

        #region Properties

		public uint RecordNumber
		{
			get { return _RecordNumber; }
			set { _RecordNumber = value; }
		}
		public bool RecordCreated
		{
			get { return _RecordCreated; }
			set { _RecordCreated = value; }
		}
        public bool RecordInjected
        {
            get { return _RecordInjected; }
            set { _RecordInjected = value; }
        }
		public string[] AllGlobalCurves
		{
			// Returns a copy, so changing the returned array does not change this object; the
			// setter needs a non-null value for the same Clone call.
			get { return _AllGlobalCurves.Clone() as string[]; }
			set { _AllGlobalCurves = (string[])value.Clone(); }
		}
		public string[] CopiedGlobalCurves
		{
			get { return _CopiedGlobalCurves.Clone() as string[]; }
			set { _CopiedGlobalCurves = (string[])value.Clone(); }
		}

		#endregion // Properties

		#region Inherited members

		public override bool Equals(Object obj)
		{
			// The base check runs first, and the comparisons below then read rhs fields directly.
			if (!base.Equals(obj)) return false;

			BoReadCurvesCompletionInfo rhs = obj as BoReadCurvesCompletionInfo;
			if (_RecordNumber != rhs._RecordNumber) return false;
			if (_RecordCreated != rhs._RecordCreated) return false;
			if (_RecordInjected != rhs._RecordInjected) return false;
			// The arrays are equal only with the same length and the same strings in the same
			// order; string != compares by value, ordinally.
			if (_AllGlobalCurves.Length != rhs._AllGlobalCurves.Length) return false;
            for (int i = 0; i < _AllGlobalCurves.Length; i++)
            {
                if (_AllGlobalCurves[i] != rhs._AllGlobalCurves[i]) return false;
            }
            if (_CopiedGlobalCurves.Length != rhs._CopiedGlobalCurves.Length) return false;
            for (int i = 0; i < _CopiedGlobalCurves.Length; i++)
            {
                if (_CopiedGlobalCurves[i] != rhs._CopiedGlobalCurves[i]) return false;
            }

			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion // Inherited members

		#region Public methods

		public virtual BoReadCurvesCompletionInfo Clone()
		{
			// The copy constructor clones both arrays, so the result shares no array with this
			// instance.
			return new BoReadCurvesCompletionInfo(this);
		}



		#endregion // Public methods
	}
}
