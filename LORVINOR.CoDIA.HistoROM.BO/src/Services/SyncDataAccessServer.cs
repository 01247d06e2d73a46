/*
 * Forwards data reads and writes from a client to an inner server and relays the responses back,
 * except that event-list references are handled here through the business logic instead. Each
 * public request starts a coroutine sequence: the private Sequence_ method creates a
 * SequenceContext when none is given, binds the matching _Proxy method and calls
 * CoRoutine.ExecuteSequence. The proxy unpacks the stored parameters and calls the _Impl method.
 * At position 0 the _Impl method sends the inner request and yields. If the response is already
 * there it replies at once; otherwise the pass ends and the reply is sent when the sequence runs
 * again at position 1.
 */
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using LORVINOR.CoDIA.BO.Common.Data.Access;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;


namespace LORVINOR.CoDIA.HistoROM.BO.Services
{
	public class SyncDataAccessServer: ProxyDataAccessServer
	{
		#region Attributes

		/// <summary>
		/// Set by the constructor and cleared by Dispose; reads take LastErrorMessage from it, and
		/// writes start or stop updates through it.
		/// </summary>
		private IHistoROMBusinessLogic _businessLogic;

		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// This constructor only assigns a business logic reference
		/// </summary>
		/// <param name="businessLogic">Reference to houses business logic to assign dataaccess server to</param>
		public SyncDataAccessServer(IHistoROMBusinessLogic businessLogic)
		{
			this._businessLogic = businessLogic;
		}

		public override void Dispose()
		{
			this._businessLogic = null;
			base.Dispose();
		}

		#endregion

		#region Schnittstelle IDataAccessServer

		/// <summary>
		/// No result is returned here; the reply reaches the caller through
		/// _client.ReadDataObjectsResponse under this requestId.
		/// </summary>
		public override void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
		{
			this.Sequence_ReadDataObjectsRequest(null, requestId, dataReferences);
		}

		public override void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas)
		{
			this.Sequence_WriteDataObjectsRequest(null, requestId, writeRequestDatas);
		}
		#endregion

		#region Sequences


		// <table>
		// <tr><th>Test Case Description</th></tr>
		// <tr><td>Assync: ReadDataObjects</td></tr>
		// <tr><td>With a ReadDataObjects call all datarefrences are read.</td></tr>
		// <tr><th>Precondition</th></tr>
		// <tr><td>-</td></tr>
		// <tr><th>Test Sequence</th></tr>
		// <tr><td>    Step 1.1: Check the references<br/> 
		//         When a DataReference is an event list reference then the request is not forwarded.<br/>
		//         Step 1.2: Read the object or read more objects<br/>
		//         Read the datalink with the function ReadDataObjectsRequest and pass the response objects to the client.</td>
		// </tr>
		// </table>
		[SynchronousExecutionAllowed()]
		private void Sequence_ReadDataObjectsRequest_Impl(SequenceContext context, int requestId, DataReference[] dataReferences)
		{
			 #region Step 1.1: Check the references
			// A negative position means the coroutine was never started; 0 is the first pass and 1
			// the resumed pass.
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			else
			{
				context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			}

			bool eventListRequested = false;
			DataReference dataRef = new DataReference();
			DataReference[] dataRefPointer = null;

			string theString = null;
			DataAccessClientData.ReadDataObjectsResponse callData = null;
			int elementPointer = 0;

			if (context.ExecutionPosition == 0)
			{
				DbC.RequireParameterNotNull(this, this._server);

				eventListRequested = false;
				dataRefPointer = dataReferences;
				// Every reference is scanned, and a single event-list reference anywhere, for
				// example the second of three, stops the whole request.
				for (elementPointer = 0; elementPointer < dataRefPointer.Length; elementPointer++)
				{
					dataRef = dataRefPointer[elementPointer];
					if (dataRef.DataObjectReference is PrireLin.Services.Eventlist.DataReferences.BoEventListDataReferenceValue)
					{
						theString = this._businessLogic.LastErrorMessage;
						eventListRequested = true;
					}
				}

				// With an event-list reference the sequence ends without calling the server or the
				// client, so no read response is sent for this request.
				if (eventListRequested == true)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
					return;
				}

				#endregion

				#region Step 1.2: Read the object or read more objects.
				// The inner request uses the context's RequestIdentifier, while the caller's
				// requestId is kept for the reply to the client.
				this._server.ReadDataObjectsRequest(context.RequestIdentifier, dataReferences);

				// do yield
				context.Yield();
				// If the response for this position has already arrived, it is handled in this
				// pass; otherwise BreakAfterYield ends the pass and the reply is sent from the
				// position 1 branch.
				if (context.WaitForResponse(new int[] { context.ExecutionPosition }))
				{
					callData = context.ExecutionResult.Result as DataAccessClientData.ReadDataObjectsResponse;
				}
				else
				{
					context.BreakAfterYield = true;
					context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
					return;
				}

				// The server's response code and data objects are passed on unchanged under the
				// caller's requestId.
				this._client.ReadDataObjectsResponse(requestId, callData.ResponseCode, callData.DataObjects);
				#endregion
			}
			else if(context.ExecutionPosition == 1)
			{
				// The resumed pass uses a direct cast, so a result of another type throws
				// InvalidCastException instead of giving null as the first pass's as-cast does.
				callData = (DataAccessClientData.ReadDataObjectsResponse)context.ExecutionResult.Result;
				this._client.ReadDataObjectsResponse(requestId, callData.ResponseCode, callData.DataObjects);
			}
			else
			{
				// Any position above 1 means the sequence has already run to its end.
				throw new ExecutionFinishedException();
			}


			#region clear context
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			#endregion
		}

		#region helper methods

		[SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
		[SynchronousExecutionAllowed()]
		private void Sequence_ReadDataObjectsRequest_Proxy(SequenceContext context)
		{
			// The parameters come in the order given to ExecuteSequence: the request id at index
			// 0, the reference array at index 1.
			object[] parameters = context.SequenceParameters;
			this.Sequence_ReadDataObjectsRequest_Impl(context, (int)parameters[0], (DataReference[])parameters[1]);
		}

		private void Sequence_ReadDataObjectsRequest(SequenceContext context, int requestId, DataReference[] dataReferences)
		{
			SequenceFunction function = new SequenceFunction(this.Sequence_ReadDataObjectsRequest_Proxy);

			// A null context starts a new sequence; a disposed context is rejected because its run
			// has already finished.
			if (context == null)
			{
				context = new SequenceContext();
			}
			else if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			// Binding the proxy lets the coroutine runtime call it on each pass with the stored
			// parameters.
			context.ContextInformation.SequenceFunction = function;

			CoRoutine.ExecuteSequence(context, requestId, dataReferences);
		}
		#endregion
		#endregion Sequences

		#region Sequences

		// <table>
		// <tr><th>Test Case Description</th></tr>
		// <tr><td>Assync: WriteDataObjects</td></tr>
		// <tr><td>With a WriteDataObjects call all datareferences are written.</td></tr>
		// <tr><th>Precondition</th></tr>
		// <tr><td>-</td></tr>
		// <tr><th>Test Sequence</th></tr>
		// <tr><td>    Step 3.1: Check the server.<br/>
		//         Step 3.2: Collect the client references and handle update and cancel requests.<br />
		//         Step 3.3: Forward the request to the server.<br/>
		//         Step 3.4: Copy the call data.<br/>
		//         Step 3.5: Fire the callback function.<br/></td>
		// </tr>
		// </table>
		[SynchronousExecutionAllowed()]
		private void Sequence_WriteDataObjectsRequest_Impl(SequenceContext context, int requestId, WriteRequestData[] writeRequestDatas)
		{
			#region Step 3.1: Check the server
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			else
			{
				context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			}

			int elementPointer = 0;

			DataAccessClientData.WriteDataObjectsResponse callData = null;
			int[] clientIds = null;

			if (context.ExecutionPosition == 0)
			{
				Log.Notice(this, "MethodEnter1: Sequence_WriteDataObjectsRequest");

				DbC.RequireParameterNotNull(this, this._server);
				#endregion

				#region Step 3.2: Collect the client references and handle update and cancel requests.
				elementPointer = 0;
				// clientIds has one slot per write item and is filled as the loop goes. For items
				// [A, cancel, B], StopUpdate gets the same array holding the ids of A and cancel,
				// with 0 still in the third slot at the time of the call.
				clientIds = new int[writeRequestDatas.Length];
				clientIds.Initialize();

				bool returnvalues = false;
				foreach (WriteRequestData data in writeRequestDatas)
				{
					clientIds[elementPointer++] = ((DataContainer)data).ClientReference;

					// Cancel is tested before update; a matching item calls the business logic
					// with the caller's requestId and client, and continue skips the remaining
					// test for that item.
					if (data.DataObjectReference is PrireLin.Services.Eventlist.DataReferences.BoCancelEventListReferenceValue)
					{
						Log.Notice(this, "is BoCancelHistoRomReferenceValue");
						returnvalues = true;
						this._businessLogic.StopUpdate(requestId, clientIds, this._client);
						continue;
					}

					if (data.DataObjectReference is PrireLin.Services.Eventlist.DataReferences.BoUpdateEventListReferenceValue)
					{
						returnvalues = true;
						this._businessLogic.StartUpdate(requestId, clientIds, this._client);
						continue;
					}

				}
				#endregion

				#region Step 3.3: Forward the request to the server.
				// If any item was a cancel or update reference, nothing goes to the server and
				// this sequence sends no write response.
				if (returnvalues == true)
				{
					context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
					return;
				}

				// As with reads, the inner request is keyed by the context's RequestIdentifier,
				// not by the caller's requestId.
				this._server.WriteDataObjectsRequest(context.RequestIdentifier, writeRequestDatas);

				// do yield
				context.Yield();
				// The response is either handled in this pass, or the pass breaks and the position
				// 1 branch picks it up.
				if (context.WaitForResponse(new int[] { context.ExecutionPosition }))
				{
					callData = context.ExecutionResult.Result as DataAccessClientData.WriteDataObjectsResponse;
				}
				else
				{
					context.BreakAfterYield = true;
					context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
					return;
				}
			}
			else if(context.ExecutionPosition == 1)
			{
				// On resume the stored result is cast directly and then runs through the same copy
				// and callback steps below.
				callData = (DataAccessClientData.WriteDataObjectsResponse)context.ExecutionResult.Result;
			}
			else
			{
				throw new ExecutionFinishedException();
			}


			#endregion

			#region Step 3.4: Copy the Calldata.
			// The response's client ids are copied into a new array, so the client gets its own
			// array of the same length rather than the response's.
			clientIds = new int[callData.ClientRefIds.Length];
			clientIds.Initialize();
			Array.Copy(callData.ClientRefIds, clientIds, callData.ClientRefIds.Length);
			#endregion

			#region Step 3.5: Fire the callback function.
			// The reply carries the caller's requestId and the inner server's response code.
			this._client.WriteDataObjectsResponse(requestId, callData.ResponseCode, clientIds);
			#endregion
			
			#region clear context

			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			#endregion
		}

		#region helper methods

		[SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
		[SynchronousExecutionAllowed()]
		private void Sequence_WriteDataObjectsRequest_Proxy(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			// The write parameters are unpacked in the same order as for reads: request id first,
			// then the write array.
			this.Sequence_WriteDataObjectsRequest_Impl(context, (int)parameters[0], (WriteRequestData[])parameters[1]);
		}

		private void Sequence_WriteDataObjectsRequest(SequenceContext context, int requestId, WriteRequestData[] writeRequestDatas)
		{
			SequenceFunction function = new SequenceFunction(this.Sequence_WriteDataObjectsRequest_Proxy);

			// Public write requests always pass a null context, so each one runs as a fresh
			// sequence.
			if (context == null)
			{
				context = new SequenceContext();
			}
			else if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}

			context.ContextInformation.SequenceFunction = function;

			CoRoutine.ExecuteSequence(context, requestId, writeRequestDatas);
		}
		#endregion
		#endregion Sequences

	}
}
