/*
 * Function parameter types that carry a target instance name, with either a request ID or one
 * string value on top of it.
 */
using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction.Parameters
{
	[Serializable]
	public class InstanceParameters: FunctionParameters
	{
		#region Members
		protected string _Instance = null;
		#endregion
	
		public InstanceParameters(string instance): base(false)
		{
			_Instance = instance;
		}

		public string Instance
		{
			get
			{
				return _Instance;
			}
		}

		/// <summary>
		/// Adds no custom fields, so the instance name does not enter the hash data.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields)
		{
			// do nothing
		}
	}

	[Serializable]
	public class RequestParameters : InstanceParameters
	{
		private int _RequestId;

		public RequestParameters(string instanceName, int requestId) : base(instanceName)
		{
			_RequestId = requestId;
		}

		public int RequestId
		{
			get
			{
				return _RequestId;
			}
		}

		/// <summary>
		/// The request ID is also kept out of the hash data.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields)
		{
			// do nothing
		}
	}

	[Serializable]
	public class StringParameters: InstanceParameters
	{
		private string _String;

		public StringParameters(string instanceName, string strParam) : base(instanceName)
		{
			_String = strParam;
		}

		public string ParamValue
		{
			get
			{
				return _String;
			}
		}

		/// <summary>
		/// The string value is kept out of the hash data as well.
		/// </summary>
		protected override void OnGetHashData(ArrayList customHashFields)
		{
			// do nothing
		}
	}
}
