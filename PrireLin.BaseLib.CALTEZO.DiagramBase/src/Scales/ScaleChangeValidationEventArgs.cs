using System;
using System.Collections;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Scales
{
	/// <summary>
	/// Contains information for scale change validation which is raised when Scales objects like
	/// Range, Grid and Unit change
	/// </summary>
	public class ScaleChangeValidationEventArgs : EventArgs
    {

        #region Attributes

        /// <summary>
        /// The flag starts false and Reject can only set it, so once one listener rejects, later
        /// listeners cannot undo it.
        /// </summary>
        protected bool _Rejected;
		/// <summary>
		/// Each table maps a scale id string to its proposed value, with ScaleRange values in
		/// ranges, ScaleGrid values in grids and string values in units.
		/// </summary>
		protected Hashtable _Ranges;
		protected Hashtable _Grids;
		protected Hashtable _Units;

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the ScaleChangeValidationEventArgs
		/// </summary>
		public ScaleChangeValidationEventArgs ( Hashtable ranges, Hashtable grids, Hashtable units )
		{	
			// A null table is not checked here; the Contains, Get and Set calls on it would throw.
			_Rejected = false;
			// The three tables are kept by reference, not copied, so SetRange, SetGrid and SetUnit
			// write into the caller's tables, and those writes are how listeners change the
			// proposed values.
			_Ranges = ranges;
			_Grids = grids;
			_Units = units;
		}
        #endregion

        #region Properties

        /// <summary>
		/// Validating scales change are rejected if it is true.
        /// </summary>
		/// <value>A boolean that is true when the scale change is rejected.</value>
        public bool IsRejected 
		{
			get
			{	
				return _Rejected;
			}
        }

		#endregion

		#region Methods

		/// <summary>
		/// Rejects the scales change
		/// </summary>
		public void Reject () { _Rejected = true;}

		/// <summary>
		/// Determine whether the validation event arg has a range change for this scale object
		/// </summary>
		public bool ContainsRange ( string scaleId ) { return _Ranges.ContainsKey ( scaleId ); }

		/// <summary>
		/// Returns the range for this scale object if any
		/// </summary>
		public ScaleRange GetRange ( string scaleId ) { return (ScaleRange) _Ranges[scaleId];}

		/// <summary>
		/// Sets the range to this scale object
		/// </summary>
		public void SetRange ( string scaleId, ScaleRange range ) { _Ranges[scaleId] = range;}

		/// <summary>
		/// Determine whether the validation event arg has a grid change for this scale object
		/// </summary>
		public bool ContainsGrid ( string scaleId ) { return _Grids.ContainsKey ( scaleId ); }

		/// <summary>
		/// Returns the grid for this scale object if any
		/// </summary>
		public ScaleGrid GetGrid ( string scaleId ) { return (ScaleGrid) _Grids[scaleId];}

		/// <summary>
		/// Sets the grid to this scale object
		/// </summary>
		public void SetGrid ( string scaleId, ScaleGrid grid ) { _Grids[scaleId] = grid;}

		/// <summary>
		/// Determine whether the validation event arg has a unit change for this scale object
		/// </summary>
		public bool ContainsUnit ( string scaleId ) { return _Units.ContainsKey ( scaleId ); }

		/// <summary>
		/// Returns the unit for this scale object if any
		/// </summary>
		public string GetUnit ( string scaleId ) { return (string) _Units[scaleId];}

		/// <summary>
		/// Sets the unit to this scale object
		/// </summary>
		public void SetUnit ( string scaleId, string unit ) { _Units[scaleId] = unit;}

		#endregion
	}
}
