using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
    /// Class represents a set of parameter identifier
	/// </summary>
    [Serializable]
    public class BoParameterIdSet
	{
		#region Members

        protected string[] _ParameterIds;

		#endregion Members

		#region Construction, Initialization

		/// <summary>
		/// Constructor
		/// </summary>
        public BoParameterIdSet()
		{
            // An empty array rather than null, so Equals and Clone never dereference null.
            _ParameterIds = new string[0];
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parameterIds">List of parameter identifier</param>
        public BoParameterIdSet(string[] parameterIds)
		{
            // Throws NullReferenceException on a null array, since there is no contract check
            // here.
            _ParameterIds = parameterIds.Clone() as string[];
		}

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="source">Source to clone</param>
        public BoParameterIdSet(BoParameterIdSet source)
        {
            _ParameterIds = source._ParameterIds.Clone() as string[];
        }
		#endregion Construction, Initialization

		#region Properties

        /// <summary>
        /// Sets or returns the parameter identifier list.
        /// </summary>
        /// <remarks>Array to returns is a a copy of internal array</remarks>
        public string[] ParameterIds
        {
            // Copies in both directions stop callers from changing the internal array.
            get { return _ParameterIds.Clone() as string[]; }
            set { _ParameterIds = value.Clone() as string[]; }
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

            BoParameterIdSet src = obj as BoParameterIdSet;

            if (_ParameterIds.Length != src._ParameterIds.Length)
                return false;

            for (int i = 0; i < _ParameterIds.Length; i++)
            {
                // A null element throws NullReferenceException; the order of ids is significant.
                if (!_ParameterIds[i].Equals(src._ParameterIds[i]))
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
        public virtual BoParameterIdSet Clone()
        {
            return new BoParameterIdSet(this);
        }

        #endregion Methods
    }
}
