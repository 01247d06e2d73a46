using System;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.BaseLib.GUI.Core.Interfaces
{
	/// <summary>
	/// Asks the user interface to refresh; ClientRefId -1 means a general command update.
	/// </summary>
	[Serializable]
	public class UpdateEventArgsBase : EventArgs
	{
		private readonly int _ClientRefId;
		private readonly CoDIAException _Result;

		public UpdateEventArgsBase(int clientRefId, CoDIAException result)
		{
			_ClientRefId = clientRefId;
			_Result = result;
		}

		public int ClientRefId
		{
			get { return _ClientRefId; }
		}

		public CoDIAException Result
		{
			get { return _Result; }
		}
	}
}
