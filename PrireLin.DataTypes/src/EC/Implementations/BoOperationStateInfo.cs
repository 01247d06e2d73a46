using System;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Data container for operation state and state incidents
	/// </summary>
	[Serializable]
	public class BoOperationStateInfo
	{
		#region Members

		protected BoOperationState _State;
		protected BoIncidentList _Incidents;

		#endregion Members

		#region Construction, Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="state">state of a device or SCS</param>
		/// <param name="incidents">incidents</param>
		public BoOperationStateInfo(BoOperationState state, BoIncidentList incidents)
		{
			_State = state;
			// Null is accepted here, but then Equals and the copy constructor throw on _Incidents.
			_Incidents = incidents;
		}

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="source">source to clone</param>
		public BoOperationStateInfo(BoOperationStateInfo source)
		{
			DbC.RequireParameterNotNull(this, source);

			_State = source._State;
			// A shallow list copy; the incident objects stay shared.
			_Incidents = source._Incidents.Clone();
		}

		#endregion Construction, Initialization

		#region Properties

		public BoOperationState State
		{
			get { return _State; }
		}

		public BoIncidentList Incidents
		{
			// Returns the live list, not a copy.
			get { return _Incidents; }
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

            BoOperationStateInfo src = (obj as BoOperationStateInfo);

            if(_State != src._State)
                return false;

            // The comparison is order-sensitive, through BoIncidentList.Equals.
            if(! _Incidents.Equals(src._Incidents))
                return false;
            
            return true;
        }

        /// <summary>
        /// Returns an hash code for our instance.
        /// </summary>                                             
        public override int GetHashCode()
        {
            return _State.GetHashCode ();
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public virtual BoOperationStateInfo Clone()
        {
            return new BoOperationStateInfo(this);
        }
		#endregion Methods
	}
}
