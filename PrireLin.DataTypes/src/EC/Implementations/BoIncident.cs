using System;
using System.Collections;

namespace PrireLin.DataTypes.EC.Implementations
{
    /// <summary>
    /// Summary description for BoIncident.
    /// </summary>
    [Serializable]
    public class BoIncident
    {
        #region Members

        protected PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity _Severity;
        protected PrireLin.DataTypes.EC.Enumerations.BoIncidentKind _Kind;
        protected bool _Cleared;
        protected DateTime _TimeStamp;
        protected Exception _Error;
        protected Hashtable _Arguments;

        #endregion Members

        #region Construction, Initialization

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="severity">Kind of incident severity</param>
		/// <param name="kind">Kind of incident</param>
        public BoIncident(PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity severity, PrireLin.DataTypes.EC.Enumerations.BoIncidentKind kind)
		{
            _Severity = severity;
			_Kind = kind;
			_Cleared = false;
			// Local time is taken at construction; copies keep the source's stamp, so equality can
			// hold between an incident and its clones.
			_TimeStamp = DateTime.Now;
            _Arguments = new Hashtable();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="source">Incident to clone</param>
		public BoIncident(BoIncident source)
		{
			_Severity = source._Severity;
			_Kind = source._Kind;
			_Cleared = source._Cleared;
			_TimeStamp = source._TimeStamp;
			_Error = source._Error;
            // Hashtable.Clone is shallow: the copy gets its own key table, but argument values
            // stay shared with the source.
            _Arguments = (Hashtable) source._Arguments.Clone();
		}

		#endregion Construction, Initialization

		#region Properties

		/// <summary>
		/// Returns the severity of the incident
		/// </summary>
		public PrireLin.DataTypes.EC.Enumerations.BoIncidentSeverity Severity
		{
			get { return _Severity; }
		}

		/// <summary>
		/// Returns the kind of the incident
		/// </summary>
		public PrireLin.DataTypes.EC.Enumerations.BoIncidentKind Kind
		{
			get { return _Kind; }
		}

		/// <summary>
		/// Returns if the incident is cleared
		/// </summary>
		public bool Cleared
		{
			get { return _Cleared; }
		}

		/// <summary>
		/// Returns the creation time of the incident
		/// </summary>
		public DateTime TimeStamp
		{
			get { return _TimeStamp; }
		}

		/// <summary>
		/// Sets or returns the error object
		/// </summary>
		public Exception Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		/// <summary>
		/// Returns a clone of the arguments
		/// </summary>
        public Hashtable Arguments
		{
			// Callers get a shallow copy, so adding or removing keys on it never changes this
			// incident; use AddArgument instead.
			get { return (Hashtable) _Arguments.Clone(); }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns the value of a given argument
		/// </summary>
		/// <param name="name">Name of the argument</param>
		/// <returns>Value of the argument</returns>
		public object FindArgument(string name)
		{
			// A missing name and a name stored with a null value both return null.
			if (! _Arguments.ContainsKey(name))
				return null;

			return _Arguments[name];
		}

		/// <summary>
		/// Adds an argument
		/// </summary>
		/// <param name="name">Name of the argument</param>
		/// <param name="value">Value of the argument</param>
		public void AddArgument(string name, object value)
		{
			// Indexer assignment replaces an existing value for the same name instead of throwing
			// as Hashtable.Add would.
			_Arguments[name] = value;
		}

		/// <summary>
		/// Sets the incident state to clear
		/// </summary>
		public virtual void Clear()
		{
			_Cleared = true;
        }

        /// <summary>
        /// Returns if our instance is equal to the specified object.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Exact runtime type must match, so a derived incident never equals a base one.
            if (obj == null || GetType() != obj.GetType())
	            return false;
            BoIncident src = obj as BoIncident;
    
            if (_Severity != src._Severity)
                return false;

            if (_Kind != src._Kind)
                return false;

            if (_Cleared != src._Cleared)
                return false;

            if (_TimeStamp != src._TimeStamp)
                return false;

            // Both errors must be null or both non-null before Equals is called on them.
            if ((_Error == null) != (src._Error == null))
                return false;

            if (_Error != null && ! _Error.Equals(src._Error))
                return false;

            // Test whether parameters are identical or not
            if (_Arguments.Count != src._Arguments.Count)
                return false;

            foreach (DictionaryEntry kvp in _Arguments)
            {
                if (! src._Arguments.ContainsKey(kvp.Key))
                    return false;

                // Arguments stored with a null value are equal to each other.
                if (! Equals(kvp.Value, src._Arguments[kvp.Key]))
                    return false;
            }

	        return true;
        }

        /// <summary>
        /// Returns an hash code for our instance.
        /// </summary>
        public override int GetHashCode()
        {
	        // Built from the fields Equals compares that are fixed at construction, so equal
	        // incidents, such as an incident and its clone, share a hash code.
	        return _Severity.GetHashCode () ^ _Kind.GetHashCode () ^ _TimeStamp.GetHashCode ();
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public virtual BoIncident Clone()
        {
	        // Derived classes must override this, or clones lose their runtime type.
	        return new BoIncident(this);
        }

        #endregion Methods
    }
}
