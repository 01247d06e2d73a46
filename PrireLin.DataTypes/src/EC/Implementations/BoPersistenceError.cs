using System;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
    /// Contains presistence error data
	/// </summary>
    [Serializable]
    public class BoPersistenceError
	{
		#region Members

		/// <summary>
		/// The value is immutable after construction; no setters are provided.
		/// </summary>
		protected BoPersistenceOperation _Operation;
		protected string _ErrorText;

		#endregion Members

		#region Construction, Initialization

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="operation">Operation which was performed on the file</param>
        /// <param name="errorText">Description of the error</param>
        public BoPersistenceError(BoPersistenceOperation operation, string errorText)
		{
			_Operation = operation;
            // Null error text is stored as given.
            _ErrorText = errorText;
		}

		#endregion Construction, Initialization

		#region Properties

        public BoPersistenceOperation Operation
        {
            get { return _Operation; }
        }

		public String ErrorText
		{
			get { return _ErrorText; }
		}

		#endregion Properties
	}
}
