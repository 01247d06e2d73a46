using CoDIA.Infrastructure.Exceptions;
using System;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
    /// Class extends CoDIAException with one or more BoPersistenceErrors for detailled error tracing
	/// </summary>
    [Serializable]
    public class BoPersistenceException : CoDIAException
	{
		#region Members

        /// <summary>
        /// This field is replaceable through the Error setter, unlike the immutable
        /// BoPersistenceError itself.
        /// </summary>
        protected BoPersistenceError _Error;

		#endregion Members

		#region Construction, Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message">Summary message of the exception</param>
		/// <param name="error">Error object which was caused this exception</param>
		public BoPersistenceException(string message, BoPersistenceError error) :
			base(message)
		{
			// The error object may be null; it is not checked.
			_Error = error;
		}

		#endregion Construction, Initialization

		#region Properties

		public BoPersistenceError Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		#endregion Properties
	}
}
