using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.DataTypes.Parameters
{
	/// <summary>
	/// Parameters of the communication adapter's function "DIRECTTRANSACTION": the transaction as text,
	/// "slot.index:hex bytes".
	/// </summary>
	[Serializable]
	public class CAMFunctionParameters : FunctionParameters
	{
		private readonly string _Data;

		public CAMFunctionParameters(string data)
		{
			_Data = data;
		}

		/// <summary>The transaction text.</summary>
		public string Data
		{
			get { return _Data; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_Data);
		}
	}
}
