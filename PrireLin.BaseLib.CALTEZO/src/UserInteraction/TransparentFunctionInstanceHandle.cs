/*
 * Function instance handle that identifies a call by instance name, request ID, function
 * identifier and an optional PrivateFunctionHandle, all fixed at construction. All four fields
 * feed the base class hash data, so handles differing in any of them yield different hash data.
 */
using System;
using System.Collections;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	[Serializable]
	public class TransparentFunctionInstanceHandle : FunctionInstanceHandle
	{
		private readonly string _InstanceName;
		private readonly int _CurrentRequestID;
		private readonly FunctionIdentifier _FunctionIdentifier;
		private readonly PrivateFunctionHandle _PrivateFunctionHandle;

		/// <summary>
		/// Only this constructor passes true to the base constructor; it sets request ID 0 and no
		/// function identifier or private handle.
		/// </summary>
		public TransparentFunctionInstanceHandle(string instance)
			: base(true)
		{
			_CurrentRequestID = 0;
			_InstanceName = instance;
			_FunctionIdentifier = null;
		}

		/// <summary>
		/// Request ID defaults to 0 and no private handle is kept.
		/// </summary>
		public TransparentFunctionInstanceHandle(string instance, FunctionIdentifier funcID) 
		{
			_CurrentRequestID = 0;
			_InstanceName = instance;
			_FunctionIdentifier = funcID;
			_PrivateFunctionHandle = null;
		}

		public TransparentFunctionInstanceHandle(string instance, int requestID)
		{
			_CurrentRequestID = requestID;
			_InstanceName = instance;
			_FunctionIdentifier = null;
			_PrivateFunctionHandle = null;
		}

		/// <summary>
		/// Delegates with no private handle.
		/// </summary>
		public TransparentFunctionInstanceHandle(string instance, int requestID, FunctionIdentifier funcID)
			: this(instance, requestID, funcID, null)
		{
		}

		public TransparentFunctionInstanceHandle(string instance, int requestID, FunctionIdentifier funcID, PrivateFunctionHandle privateHandle)
		{
			_CurrentRequestID = requestID;
			_InstanceName = instance;
			_FunctionIdentifier = funcID;
			_PrivateFunctionHandle = privateHandle;
		}

		/// <summary>
		/// Copies the four fields; the function identifier and private handle objects are shared
		/// with other, not cloned.
		/// </summary>
		public TransparentFunctionInstanceHandle (TransparentFunctionInstanceHandle other)
		{
			_InstanceName = other._InstanceName;
			_CurrentRequestID = other._CurrentRequestID;
			_FunctionIdentifier = other._FunctionIdentifier;
			_PrivateFunctionHandle = other._PrivateFunctionHandle;
		}

		public string InstanceName
		{
			get
			{
				return _InstanceName;
			}
		}

		public int CurrentRequestID
		{
			get
			{
				return _CurrentRequestID;
			}
		}

		public FunctionIdentifier FunctionID
		{
			get { return _FunctionIdentifier; }
		}

		public PrivateFunctionHandle PrivateHandle
		{
			get { return _PrivateFunctionHandle; }
		}

		protected override void OnGetHashData(ArrayList customHashFields)
		{
			customHashFields.Add(_InstanceName);
			customHashFields.Add(_CurrentRequestID);
			customHashFields.Add(_FunctionIdentifier);
			customHashFields.Add(_PrivateFunctionHandle);
		}
	}
}
