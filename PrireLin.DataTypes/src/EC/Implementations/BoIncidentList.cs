using System;
using System.Collections;
using CoDIA.Infrastructure.DesignByContract;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Container for incidents
    /// </summary>
    [Serializable]
    public class BoIncidentList 
    {
        #region Members

        protected ArrayList _Incidents;

        #endregion Members

		#region Construction, Initialization

		/// <summary>
        /// Constructor
        /// </summary>
        public BoIncidentList()
        {
            _Incidents = new ArrayList();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="incidents">Incidents to clone</param>
        public BoIncidentList(ArrayList incidents)
        {
			DbC.RequireParameterNotNull(this, incidents);
			// ArrayList.Clone is shallow: the list is new but the incidents are the caller's
			// objects.
			_Incidents = (ArrayList)incidents.Clone();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">Params to clone</param>
        public BoIncidentList(BoIncidentList source)
        {
			DbC.RequireParameterNotNull(this, source);
			// Shares incident instances with the source, so Clear on one is seen by both lists.
			_Incidents = (ArrayList)source._Incidents.Clone();
        }

        #endregion Construction, Initialization

        #region Properties

        /// <summary>
        /// Returns the number of incidents
        /// </summary>
        public int IncidentCount
        {
            get { return _Incidents.Count; }
        }

        /// <summary>
        /// Sets or returns the incidents
        /// </summary>
		public ArrayList Incidents
        {
            // The copy protects the list from outside edits, but not the incidents in it.
            get { return (ArrayList)_Incidents.Clone(); }
            set 
            {
                // A null value throws NullReferenceException, since there is no contract check
                // here.
                _Incidents = (ArrayList)value.Clone(); 
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the incident at a given index
        /// </summary>
        /// <param name="index">Index of the incident</param>
        /// <returns>Incident</returns>
        public virtual BoIncident GetIncidentAt(int index)
        {
            // The cast throws InvalidCastException if the list holds a non-incident, which the
            // ArrayList constructor and setter allow.
            return (BoIncident)_Incidents[index];
        }

        /// <summary>
        /// Adds a incident to the set. The function checks if the incident is already in the 
        /// incident list and returns a status code.
        /// </summary>
        /// <param name="incident">Incident to add</param>
        /// <returns>True if the incident was added, false if the incident was already in the list</returns>
        public virtual bool AddIncident(BoIncident incident)
        {
			DbC.RequireParameterNotNull(this, incident);

			// Duplicates are judged by reference, not by Equals, so two equal but separate
			// incidents can both be added.
			for (int i = 0; i < _Incidents.Count; i++)
            {
                if (Object.ReferenceEquals(incident, _Incidents[i]))
                    return false;
            }

            _Incidents.Add(incident);
            return true;
        }

        /// <summary>
        /// Removes a incident from the set. The function checks if the incident is in the 
        /// incident list and returns a status code.
        /// </summary>
        /// <param name="incident">Incident to remove</param>
        /// <returns>True if the incident was removed, false if the incident was not in the list</returns>
        public virtual bool RemoveIncident(BoIncident incident)
        {
			DbC.RequireParameterNotNull(this, incident);

			// Only the first reference match is removed; AddIncident keeps the list free of
			// repeated references.
			for (int i = 0; i < _Incidents.Count; i++)
            {
                if (Object.ReferenceEquals(incident, _Incidents[i]))
                {
                    RemoveIncidentAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes the incident at a given index
        /// </summary>
        /// <param name="index">Index</param>
        public virtual void RemoveIncidentAt(int index)
        {
            _Incidents.RemoveAt(index);
        }

        /// <summary>
        /// Returns if our instance is equal to the specified object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            BoIncidentList src = obj as BoIncidentList;

            if (_Incidents.Count != src._Incidents.Count)
                return false;

            for (int i = 0; i < _Incidents.Count; i++)
            {
                // The comparison depends on order and uses BoIncident.Equals on each element.
                if (! _Incidents[i].Equals(src._Incidents[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns an hash code for our instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is by reference, which is inconsistent with the value-based Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public virtual BoIncidentList Clone()
        {
            return new BoIncidentList(this);
        }

        #endregion Methods
    }  
}
