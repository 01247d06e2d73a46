using System;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Data container for transition of operation state and transition incidents
	/// </summary>
    [Serializable]
	public class BoOperationStateChange
	{
		#region Members

		protected BoOperationState _OldState;
		protected BoOperationState _NewState;
		protected BoIncidentList _RaisedIncidents;
		protected BoIncidentList _ClearedIncidents;

		#endregion Members

		#region Construction, Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="oldState">Old state of the device or SCS</param>
		/// <param name="newState">New state of the device or SCS</param>
		/// <param name="raisedIncidents">Incidents raised during the transition</param>
		/// <param name="clearedIncidents">Incidents cleared during the transition</param>
        public BoOperationStateChange(BoOperationState oldState, 
									  BoOperationState newState, 
									  BoIncidentList raisedIncidents, 
									  BoIncidentList clearedIncidents)
		{
			// Both lists are required here because Equals and the copy constructor dereference
			// them without checks.
			DbC.RequireParameterNotNull(this, raisedIncidents);
			DbC.RequireParameterNotNull(this, clearedIncidents);

			_OldState = oldState;
			_NewState = newState;
			// The lists are stored by reference; later changes by the caller show through in this
			// object.
			_RaisedIncidents = raisedIncidents;
			_ClearedIncidents = clearedIncidents;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="source">Source to clone</param>
		public BoOperationStateChange(BoOperationStateChange source)
		{
			DbC.RequireParameterNotNull(this, source);

			_OldState = source._OldState;
			_NewState = source._NewState;
			// BoIncidentList.Clone copies only the list, so incidents are still shared with the
			// source.
			_RaisedIncidents = source._RaisedIncidents.Clone();
			_ClearedIncidents = source._ClearedIncidents.Clone();
		}

		#endregion Construction, Initialization

		#region Properties

		public BoOperationState OldState
		{
			get { return _OldState; }
		}

		public BoOperationState NewState
		{
			get { return _NewState; }
		}

		public BoIncidentList RaisedIncidents
		{
			// Returns the live list, so edits through it change this transition.
			get { return _RaisedIncidents; }
		}

		public BoIncidentList ClearedIncidents
		{
			get { return _ClearedIncidents; }
		}

		#endregion Properties

		#region Methods


        /// <summary>
        /// Returns if our instance is equal to the specified object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            BoOperationStateChange src = (obj as BoOperationStateChange);

            if(_OldState != src._OldState)
                return false;

            if(_NewState != src._NewState)
                return false;

            // The comparison is element by element and depends on order, through
            // BoIncidentList.Equals.
            if(! _RaisedIncidents.Equals(src._RaisedIncidents))
                return false;

            if(! _ClearedIncidents.Equals(src._ClearedIncidents))
                return false;
            
            return true;
        }

        /// <summary>
        /// Returns an hash code for our instance.
        /// </summary>                                             
        public override int GetHashCode()
        {
            // The hash is by reference, which is inconsistent with the value-based Equals.
            return base.GetHashCode ();
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public virtual BoOperationStateChange Clone()
        {
            return new BoOperationStateChange(this);
        }
		#endregion Methods
	}
}
