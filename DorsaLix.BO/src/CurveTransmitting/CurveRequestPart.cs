/*
 * Tracks one part of a curve request as it is transferred. It keeps a back-reference to its owning
 * request, the binary transfer data to send and, set later by callers, the response data, state,
 * progress, queue positions, cancel flag and error. The request, the request data and the invoke
 * id are fixed at construction; everything else can be changed through setters.
 */
using PrireLin.DataTypes;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using System;

using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.CurveTransmitting
{
	/// <summary>
	/// One transfer unit of a request, with its own state, progress and queue position and a new
	/// GUID to match responses.
	/// </summary>
	public class CurveRequestPart
	{
		protected CurveRequest _Request;
		protected CurveJobState _State;
		protected float _Progress;
		protected uint _InitialQueuePosition;
		protected uint _QueuePosition;
		protected PrireLin.DataTypes.Implementations.CaBinaryTransferRequestData _RequestData;
		protected System.Guid _InvokeId;
		protected bool _IsCanceling;
		protected System.Exception _Error;
		protected PrireLin.DataTypes.Implementations.CaBinaryTransferResponseData _ResponseData;

		public CurveRequestPart(CurveRequest request,
			PrireLin.DataTypes.Implementations.CaBinaryTransferRequestData requestData)
		{
			Log.Notice(this, "MethodEnter: CurveRequestPart");
			// Each instance gets its own id, so two parts built from the same request data still
			// differ by InvokeId.
			_InvokeId = System.Guid.NewGuid();

			// The part does not add itself to request.RequestParts; the caller must add it if the
			// request should list it.
			_Request = request;
			
			_RequestData = requestData;
			// Created is the starting state; later states are only set from outside through State.
			_State = CurveJobState.Created;
			_Progress = 0.0f;
			_IsCanceling = false;
			// uint.MaxValue marks that no queue position has been assigned yet.
			_InitialQueuePosition = uint.MaxValue;
			_QueuePosition = uint.MaxValue;

			// Not wrapped in a try block, so an exception from the exit trace reaches the caller.
			LogTrace.Method.TerminateNormally(this, "CurveRequestPart");
		}

		public CurveRequest Request
		{
			get { return _Request; }
		}

		public CurveJobState State
		{
			get { return _State; }
			set { _State = value; }
		}

		public float Progress
		{
			get { return _Progress; }
			set { _Progress = value; }
		}

		public uint InitialQueuePosition
		{
			get { return _InitialQueuePosition; }
			set { _InitialQueuePosition = value; }
		}

		public uint QueuePosition
		{
			get { return _QueuePosition; }
			set { _QueuePosition = value; }
		}

		public PrireLin.DataTypes.Implementations.CaBinaryTransferRequestData RequestData
		{
			get { return _RequestData; }
		}
		/// <summary>
		/// Throws if the part was built with null request data, because the getter dereferences it.
		/// </summary>
		public uint CurveCount
		{
			// Number of entries in the request data, cast to uint.
			get { return (uint) _RequestData.Count; }
		}

		public System.Guid InvokeId
		{
			get { return _InvokeId; }
		}

		/// <summary>
		/// Only stored here; setting it changes neither State nor anything else in this class.
		/// </summary>
		public bool IsCanceling
		{
			get { return _IsCanceling; }
			set { _IsCanceling = value; }
		}
		public System.Exception Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		public PrireLin.DataTypes.Implementations.CaBinaryTransferResponseData ResponseData
		{
			get { return _ResponseData; }
			set { _ResponseData = value; }
		}
	}
}
