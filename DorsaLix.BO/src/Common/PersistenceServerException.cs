using System;
using PrireLin.DataTypes.EC.Enumerations;

namespace DorsaLix.BO.Common
{
	/// <summary>
	/// A failure of an operation on the persistence server (session, data set, data view), with
	/// the operation that failed and the server's error text. Servers turn it into a CoDIA result
	/// with Helper.CodiaExceptionFromPersistenceServerException.
	/// </summary>
	[Serializable]
	public class PersistenceServerException : Exception
	{
		public PersistenceServerException(BoPersistenceOperation operation, string errorText)
			: base(errorText)
		{
			_Operation = operation;
		}

		public BoPersistenceOperation Operation
		{
			get { return _Operation; }
		}

		public string ErrorText
		{
			get { return Message; }
		}

		protected BoPersistenceOperation _Operation;
	}
}
