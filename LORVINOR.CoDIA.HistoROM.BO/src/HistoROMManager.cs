/*
 * Runs HistoROM operations as coroutine sequences on a FunctionExecutionManager. Each public
 * Sequence_ method stores its proxy in a SequenceContext and hands CoRoutine.ExecuteSequence a
 * five-entry argument array; the proxy casts the entries back for the Impl body, which switches on
 * context.ExecutionPosition. On its start pass an Impl records the client and a new handle in the
 * shared CurrentFunctionClient and CurrentFunctionInstanceHandle properties, acknowledges with
 * Success, queues a named entry on the business object's access port, calls one
 * IHistoROMBusinessLogic method and yields. It then either saves its locals onto the context, or
 * notifies the client with the context's result code and clears the shared properties.
 */
using System;
using System.Linq;

using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Base.Common.UserInteraction;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.UserInteraction;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Frameworks.BasicDataObjects;
using AsynchronousExecution = global::CoDIA.Infrastructure.AsynchronousExecution;
using FunctionExecutionService = global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace LORVINOR.CoDIA.HistoROM.BO
{
	/// <summary>
	/// This class manages all available function of the HistoROM functionality
	/// </summary>
	public class HistoROMManager : FunctionExecutionManager
	{
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="mainPort">MainPortBO</param>
		public HistoROMManager(MainPortBO mainPort)
			: base(mainPort)
		{
			// The base constructor has already received mainPort as it was passed in; when that
			// argument is null, a HistoROMMainPort constructed with this manager is created here.
			if (mainPort == null)
			{
				mainPort = new HistoROMMainPort(this);
			}
		}
#region Functions

		#region Generated service sequence
		/// <summary>
		/// Body of the update sequence, entered by the coroutine runtime through its proxy. Only
		/// two positions do anything: CoRoutine.NextExecutionPosition, where the whole request
		/// runs, and position 0, where locals saved by an earlier pass are restored. A negative
		/// position throws ExecutionNotStartedException and any other position throws
		/// ExecutionFinishedException.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_Update_Impl_8d2a3510(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, int requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter) 
		{
			#region Sequence variable declarations
			// Every local starts at its default because the save code at the bottom reads all of
			// them, while the start pass never assigns funcValue or methodArgs; without these
			// initialisers C# definite assignment would reject the pushes.
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			Int32[] methodArgs = default (Int32[]); 
			#endregion

			#region Sequence position code
			// A negative position means the runtime has not started the sequence, so the method
			// throws before touching any state or the shared properties.
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			// The running state is set before the switch, so it also applies on the position 0
			// path that only restores and re-saves locals.
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Position 0 pops the locals in exact reverse of the push order at the bottom,
				// methodArgs first and response last, then breaks straight back to the save code,
				// which pushes them again unchanged. Adding, removing or reordering a saved local
				// needs the same change in both places, otherwise these casts receive the wrong
				// objects and throw.
				case 0:
					#region Async Wait - Element-ID:id2010514
					{
						methodArgs = (Int32[])context.PopObject();
						funcValue = (Object[])context.PopObject();
						hasParameter = (Boolean)context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
					}
					break;
					#endregion
				// Start pass: acknowledges the client, starts the update, yields once, and then
				// either parks the state or runs the finishing steps down to the return.
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id200294
					// GetCurrentMethod returns the executing method, so the logged name is the
					// Impl method with its suffix, not Sequence_Update.
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// Preconditions through DbC: a business object must be registered under
					// instanceName and a port named functionManagerAccess must exist. Both lookups
					// are done again below instead of being kept in a variable, so the checks only
					// cover those later calls while the same objects stay registered.
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("functionManagerAccess"));

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					// The acknowledgement code is Success on every start pass; a failure of the
					// update itself reaches the client only through FunctionFinishedNotification
					// at the end.
					response = CoDIAException.Success;
					LogOutput( LogType.INFO, null, "Start reading historom sequence ...");

					// The handle combines instanceName, requestID and func; the same object is
					// stored in CurrentFunctionInstanceHandle, saved across the yield and passed
					// to FunctionFinishedNotification, so the client can match the end of the
					// function to this start.
					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// The client receives its response and handle before the update is even
					// started, so the outcome of the work can only be read from the later finished
					// notification.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("functionManagerAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					// Registers this context's RequestIdentifier with the port's server under
					// instanceName. The as cast above gives null when the port's server is not a
					// TransparentFunctionExecutionServer, and this call then throws
					// NullReferenceException.
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					// The explicit cast to IBusinessLogicBase throws InvalidCastException for an
					// unrelated type, while the as cast to IHistoROMBusinessLogic gives null when
					// that interface is missing, making the CurrentAccessPort read throw
					// NullReferenceException.
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// The queue key is the sequence name followed by the request identifier, for
					// example identifier 42 gives Sequence_Update42. RemoveRequestFromQueue on the
					// finishing path builds the same string from the same context, so the two
					// expressions must stay identical.
					accessPort.AddRequestToQueue("Sequence_Update"+context.RequestIdentifier);
					// hasParameter is computed once and saved across the yield; in this sequence
					// it guards both the StartUpdate overload chosen below and the
					// RequestQueueEntry read at the end, so a null parameter is accepted here.
					hasParameter = parameter != null;
					// With a parameter whose RequestId is 7 the call becomes StartUpdate(-1, new
					// Int32[]{7}, null); with a null parameter the parameterless StartUpdate
					// overload runs instead.
					if (hasParameter)
					{
						(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).StartUpdate(-1,new Int32[]{parameter.RequestId}, null);
					}else
					{
						(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).StartUpdate();
					}

					
					// Yield returns control to the coroutine runtime; afterwards
					// WaitForResponse(1) decides whether this pass ends with its state saved
					// (true) or goes on to finish the sequence (false).
					context.Yield();
					if (context.WaitForResponse(1))
					{
						// This break leaves the switch for the save code at the bottom rather than
						// returning, so locals and arguments are stored on the context before the
						// method exits.
						break;
					}
					// Set only on the finishing path, after the wait check has returned false and
					// before the queue entry is removed.
					context.BreakAfterYield = true;

					// Removes the entry added before the yield; the key is rebuilt from the same
					// context.RequestIdentifier, so it matches the added string.
					accessPort.RemoveRequestFromQueue("Sequence_Update"+context.RequestIdentifier);
					// Logs the Impl name again with a second marker, which separates the finishing
					// pass from the entry line in the log.
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The response code comes from context.ExecutionResult, not from the Success
					// sent earlier. The result object gets hasParameter and, only when a parameter
					// exists, its RequestQueueEntry; without a parameter it gets null.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, hasParameter ? parameter.RequestQueueEntry : null));
					// A failed result is only logged; the notification above has already gone out
					// with the same code, and the cleanup below runs whether the result succeeded
					// or not.
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_Update failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// CurrentFunctionInstanceHandle and CurrentFunctionClient were cleared just
					// above; marking the sequence finished and returning here skips the save code,
					// so this last pass pushes nothing onto the context.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				// Reached for any position other than 0 and NextExecutionPosition, which this body
				// treats as a sequence that has already run to its end.
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Save code, reached only through a break: seven locals are pushed in a fixed order
			// that position 0 undoes in reverse, and the five arguments are written back into
			// SequenceParameters at the same indexes the proxy reads, so the next call through the
			// proxy gets the same arguments.
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(hasParameter);
			context.PushObject(funcValue);
			context.PushObject(methodArgs);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter with the SequenceFunction signature: the runtime calls it with only the context,
		/// and it turns SequenceParameters back into typed arguments for the update body.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_Update_Proxy_8d2a3510(AsynchronousExecution.SequenceContext context)
		{
			// Entries are read by position: 0 client, 1 requestID, 2 func, 3 instanceName, 4
			// parameter, as packed by Sequence_Update and written back by the save code.
			Object[] seqParams = context.SequenceParameters;
			// Unboxing index 1 with (Int32) throws for a null entry or a box of another type; the
			// reference casts throw InvalidCastException only for a non-null object of a wrong
			// type.
			Sequence_Update_Impl_8d2a3510(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (RequestParameters)seqParams[4]);
		}
		
		///  This method scans the HistoROM. This method is not blocking and is executed as a service sequence.
		///  <param name="context">
		///    execution context of sequence
		///  </param>
		///  <param name="requestID">
		///    request ID to match request with response
		///  </param>
		///  <param name="func">
		///    function ID of service function
		///  </param>
		///  <param name="instanceName">
		///    instance identifier of instance that executes service function
		///  </param>
		///  <param name="parameter">
		///    parameter of RequestParameter type to specify the request that will be calculated or calculated with the updated values
		///  </param>
		public 
		void Sequence_Update(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter)
		{
			// The delegate binds the proxy of this manager instance, so when the runtime calls it
			// the body works with this manager's business objects, ports and shared properties.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_Update_Proxy_8d2a3510);
			// A null context starts with a new SequenceContext; a context passed in is used as
			// given.
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context cannot run the sequence again; the exception text tells the
			// caller to create a new context or pass null.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// The proxy delegate reaches ExecuteSequence only through ContextInformation, because
			// the call below passes just the context and the argument array.
			context.ContextInformation.SequenceFunction = sequence;

			// The array order is a contract with the proxy and the save code: index 0 client, 1
			// requestID boxed as Int32, 2 func, 3 instanceName, 4 parameter. Changing it means
			// changing both other places.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the cancel sequence. It follows the update body but takes its server from the
		/// directGUIAccess port, saves hasParameter first so that position 0 restores it last, and
		/// issues the parameterised StartUpdate call with no branch on hasParameter.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_CancelRead_Impl_9efb88f6(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			Int32[] methodArgs = default (Int32[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops run from methodArgs back to hasParameter, the reverse of the pushes at the
				// bottom, where hasParameter is pushed first; this order differs from the update
				// body, so save code cannot be copied between the two unchanged.
				case 0:
					#region Async Wait - Element-ID:id173618
					{
						methodArgs = (Int32[])context.PopObject();
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id129066
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port; the server used below is read from the
					// same port name, not from functionManagerAccess as in Sequence_Update.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// hasParameter only feeds the result object here; parameter.RequestId and
					// parameter.RequestQueueEntry are read without checking it, so a null
					// parameter throws NullReferenceException at the StartUpdate call.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					// The handle is created after the client is stored and before the
					// acknowledgement, so the response below already carries it.
					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// The acknowledgement goes out with Success before the cancelling call is
					// made.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					// The request identifier is registered on the directGUIAccess server under
					// instanceName, in the same step order as the update body.
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queue key Sequence_CancelRead plus the identifier. The next call is
					// StartUpdate(-1, new Int32[]{parameter.RequestId}, null); a RequestId of 12
					// gives the array {12}, the same call shape as the parameterised branch of
					// Sequence_Update.
					accessPort.AddRequestToQueue("Sequence_CancelRead"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).StartUpdate(-1,new Int32[]{parameter.RequestId}, null);

					
					// Same yield and wait as the other bodies: true saves the state and leaves
					// this pass, false proceeds to the cleanup steps.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Uses the Sequence_CancelRead prefix, matching the key added before the
					// yield.
					accessPort.RemoveRequestFromQueue("Sequence_CancelRead"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The notification carries the context's response code, the saved handle and a
					// result built from hasParameter and the parameter's RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_ExportToExcel failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Finished state and return end the sequence without reaching the save code
					// below.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// hasParameter is pushed first and methodArgs last, matching the pops at position 0 in
			// reverse.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			context.PushObject(methodArgs);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Same unpacking as the update proxy; index 4 is cast to RequestParameters for the cancel
		/// body.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_CancelRead_Proxy_9efb88f6(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Any entry of the wrong type in SequenceParameters makes one of these casts throw
			// before the body runs.
			Sequence_CancelRead_Impl_9efb88f6(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (RequestParameters)seqParams[4]);
		}
		
		///  This method cancels the reading process.
		public 
		void Sequence_CancelRead(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter)
		{
			// The delegate wraps the cancel proxy; the remaining steps are the same context checks
			// and argument packing as in Sequence_Update.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_CancelRead_Proxy_9efb88f6);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// Reusing a context whose sequence has finished and been disposed throws here, before
			// anything is queued.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the cancel proxy so the runtime can call it with the context alone.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments in the order the cancel proxy reads them, indexes 0 to 4.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the filter sequence: it keeps six locals (no methodArgs), uses the
		/// directGUIAccess port and turns parameter.RequestId into a HistoROMFilters value for the
		/// business object.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SetVisibleFilters_Impl_e6298097(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Restores six locals from funcValue back to hasParameter, the reverse of the six
				// pushes at the bottom.
				case 0:
					#region Async Wait - Element-ID:id2042546
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id2042560
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Precondition on the directGUIAccess port, which also supplies the server
					// registered below.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// parameter is dereferenced for RequestId and RequestQueueEntry regardless of
					// this flag, so a null parameter throws NullReferenceException at the filter
					// call.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;
					LogOutput( LogType.INFO, null, "Set selected filters in the HistoROM BO");

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// The client is told the request was accepted before the filters are passed
					// on.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// After queuing Sequence_SetVisibleFilters plus the identifier, the next step
					// casts parameter.RequestId to HistoROMFilters; a RequestId of 3 becomes
					// (HistoROMFilters)3, and C# performs such an integer-to-enum cast without
					// checking that the value names a member.
					accessPort.AddRequestToQueue("Sequence_SetVisibleFilters"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).SetVisibleFilters((HistoROMFilters)parameter.RequestId);

					
					// The filter call above has run before control is yielded; WaitForResponse(1)
					// then decides between saving state and finishing.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Same key as added before the yield, so the queue entry for this filter
					// request is removed.
					accessPort.RemoveRequestFromQueue("Sequence_SetVisibleFilters"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The result object takes parameter.RequestQueueEntry directly, which again
					// needs a non-null parameter.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_SetVisibleFilters failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// After the shared client and handle are cleared, the sequence is marked
					// finished and the save code is skipped.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Six pushes, hasParameter first and funcValue last; position 0 pops them in reverse.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the filter body; index 4 is cast to RequestParameters.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SetVisibleFilters_Proxy_e6298097(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Unboxing index 1 throws if requestID was not stored as an Int32.
			Sequence_SetVisibleFilters_Impl_e6298097(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (RequestParameters)seqParams[4]);
		}
		
		///  This method set selected filters.
		public 
		void Sequence_SetVisibleFilters(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter)
		{
			// The delegate wraps the filter proxy; the entry steps match the other public
			// Sequence_ methods.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_SetVisibleFilters_Proxy_e6298097);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A finished, disposed context is rejected here before any sequence state is touched.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// The filter proxy is stored where the runtime can call it with only the context.
			context.ContextInformation.SequenceFunction = sequence;

			// Argument order 0 to 4 must match the indexes the filter proxy reads and the save
			// code writes back.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the view update sequence. It takes HistoROMRequestParameters and passes the whole
		/// object to UpdateBoHistoROMView.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_UpdateBoHistoROMView_Impl_27f274d1(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			// Same six locals as the filter sequence; methodArgs is not part of this body.
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops the six saved locals in reverse of the pushes at the bottom.
				case 0:
					#region Async Wait - Element-ID:id1474928
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id901466
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port, which also supplies the server that
					// receives the request identifier below.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// The flag feeds the result object only; the whole parameter object is handed
					// to the business object and its RequestQueueEntry is read at the end, so a
					// null parameter reaches the business logic and then throws
					// NullReferenceException at the notification.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;
					LogOutput( LogType.INFO, null, "Set selected filters in the HistoROM BO");

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success goes out before the view update is requested from the business
					// object.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_UpdateBoHistoROMView plus the identifier; the next step
					// passes the whole HistoROMRequestParameters object to UpdateBoHistoROMView
					// without unpacking any field.
					accessPort.AddRequestToQueue("Sequence_UpdateBoHistoROMView"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).UpdateBoHistoROMView(parameter);

					
					// Yield after the view update call; a true WaitForResponse(1) parks the state
					// through the save code below.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the entry with the same prefix that was used when adding it.
					accessPort.RemoveRequestFromQueue("Sequence_UpdateBoHistoROMView"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The final code comes from context.ExecutionResult, and the result object
					// carries parameter.RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_SetVisibleFilters failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Marks the view update finished; the return skips the save code.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// hasParameter first, funcValue last, matching the pops at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_UpdateBoHistoROMView_Proxy_27f274d1(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// The last entry is cast to HistoROMRequestParameters. Any other non-null object stored
			// there throws InvalidCastException.
			Sequence_UpdateBoHistoROMView_Impl_27f274d1(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		/// <summary>
		/// Public entry for the view update; its parameter is typed HistoROMRequestParameters, and
		/// the argument packing keeps it at index 4 for the proxy.
		/// </summary>
		public 
		void Sequence_UpdateBoHistoROMView(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the view update proxy defined above.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_UpdateBoHistoROMView_Proxy_27f274d1);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context is rejected before the proxy is stored.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the view update proxy for the runtime.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments in the index order the view update proxy and save code use.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the cursor sequence: it passes the whole HistoROMRequestParameters object to
		/// SetCursorData on the business object and otherwise follows the directGUIAccess pattern
		/// with six saved locals.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SetCursorData_Impl_7fe9cec5(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Restores six locals in reverse push order; the restored handle is the one
				// created on the start pass.
				case 0:
					#region Async Wait - Element-ID:id1665724
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id350444
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port before any shared property is changed.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// A null parameter is passed on to SetCursorData and then throws
					// NullReferenceException at the RequestQueueEntry read in the notification.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;
					LogOutput( LogType.INFO, null, "Set selected filters in the HistoROM BO");

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Acknowledged with Success ahead of the cursor update.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_SetCursorData plus the identifier, then hands the parameter
					// object to SetCursorData unchanged.
					accessPort.AddRequestToQueue("Sequence_SetCursorData"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).SetCursorData(parameter);

					
					// Yield after the cursor call; the wait result picks between saving the state
					// and finishing.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Same key as added, built from the same RequestIdentifier.
					accessPort.RemoveRequestFromQueue("Sequence_SetCursorData"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// Sends the context's response code with the handle stored on the start pass
					// and the parameter's RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_SetVisibleFilters failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Cursor sequence finished; the shared client and handle are already null at
					// this point.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Save order hasParameter, response, instance, myPort, accessPort, funcValue; position
			// 0 reverses it.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the cursor body; index 4 is cast to HistoROMRequestParameters, so any other
		/// non-null object there throws InvalidCastException.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SetCursorData_Proxy_7fe9cec5(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// The five casts run before the body, so a wrong entry type fails before anything is
			// queued.
			Sequence_SetCursorData_Impl_7fe9cec5(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method sets new current cursor data.
		public 
		void Sequence_SetCursorData(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the cursor proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_SetCursorData_Proxy_7fe9cec5);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// Rejects a disposed context with the same message as the other entry points.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the cursor proxy in ContextInformation.
			context.ContextInformation.SequenceFunction = sequence;

			// Argument order 0 to 4 as read by the cursor proxy.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the export sequence: the whole parameter object goes to SaveHistoROMDataAsExcel,
		/// with the usual acknowledge, queue, yield and notify steps on the directGUIAccess port.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_ExportToExcel_Impl_d3d105d5(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops six locals in reverse of the bottom pushes.
				case 0:
					#region Async Wait - Element-ID:id1784726
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id409542
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port; the export uses no other port.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// Only the result object reads this flag; the export call gets parameter as is
					// and RequestQueueEntry is read without a check at the end.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// The client gets Success before the export starts.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_ExportToExcel plus the identifier; the next step passes the
					// parameter object to SaveHistoROMDataAsExcel.
					accessPort.AddRequestToQueue("Sequence_ExportToExcel"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).SaveHistoROMDataAsExcel(parameter);

					
					// Yield once the export call has returned; WaitForResponse(1) then decides
					// whether the state is saved.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the export entry with the matching key.
					accessPort.RemoveRequestFromQueue("Sequence_ExportToExcel"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The export's outcome reaches the client as the context's response code in
					// this notification.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_ExportToExcel failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Ends the export sequence; the return keeps the save code from running.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Six pushes in the order position 0 expects to undo.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the export body; index 4 is cast to HistoROMRequestParameters.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_ExportToExcel_Proxy_d3d105d5(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Argument casts are done before the call, so type errors surface here and not inside
			// the body.
			Sequence_ExportToExcel_Impl_d3d105d5(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method saves the current HistoROM data into an Excel file.
		public 
		void Sequence_ExportToExcel(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the export proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_ExportToExcel_Proxy_d3d105d5);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context throws before the sequence starts.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the export proxy for the runtime.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the five arguments in proxy order.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the new-HistoROM sequence: it calls MakeNewHistoROM with no arguments, and
		/// parameter is used only for hasParameter and the guarded RequestQueueEntry read.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_New_Impl_e4a5ad7e(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Restores six locals in reverse push order.
				case 0:
					#region Async Wait - Element-ID:id1822182
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id448600
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port for the server registered below.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// The flag guards the RequestQueueEntry read at the end, so this sequence
					// accepts a null parameter, as Sequence_Update does.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success is sent before the new HistoROM is created.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_New plus the identifier, then calls MakeNewHistoROM without
					// passing any parameter data.
					accessPort.AddRequestToQueue("Sequence_New"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).MakeNewHistoROM();

					
					// Yield after MakeNewHistoROM; the wait result decides between saving state
					// and finishing.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the Sequence_New entry added before the yield.
					accessPort.RemoveRequestFromQueue("Sequence_New"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// With a null parameter the result gets false and a null queue entry;
					// otherwise it gets true and parameter.RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, hasParameter ? parameter.RequestQueueEntry : null));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_ExportToExcel failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// New-HistoROM sequence finished; the save code is skipped.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// hasParameter first, funcValue last, mirrored by the pops at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the new-HistoROM body; index 4 is cast to RequestParameters, and a null
		/// entry passes through the cast.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_New_Proxy_e4a5ad7e(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// The typed arguments go straight to the body without further checks.
			Sequence_New_Impl_e4a5ad7e(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (RequestParameters)seqParams[4]);
		}
		
		///  This method creates a new HistoROM.
		public 
		void Sequence_New(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, RequestParameters parameter)
		{
			// The delegate wraps the new-HistoROM proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_New_Proxy_e4a5ad7e);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context is rejected before the proxy is stored.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the new-HistoROM proxy where the runtime reads it.
			context.ContextInformation.SequenceFunction = sequence;

			// Argument array in the order the proxy reads, with parameter at index 4.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the load sequence: the whole HistoROMRequestParameters object goes to
		/// LoadFromFile, following the directGUIAccess pattern with six saved locals.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_LoadFromFile_Impl_f8bc4f79(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops six locals in reverse of the pushes at the bottom.
				case 0:
					#region Async Wait - Element-ID:id259060
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id208158
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port ahead of the load.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// A null parameter is handed to LoadFromFile and then throws
					// NullReferenceException when RequestQueueEntry is read for the notification.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// The client receives Success before loading starts.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_LoadFromFile plus the identifier, then passes the parameter
					// object to LoadFromFile.
					accessPort.AddRequestToQueue("Sequence_LoadFromFile"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).LoadFromFile(parameter);

					
					// Yield after the load call; true from WaitForResponse(1) saves the state and
					// leaves this pass.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the load entry using the same key expression.
					accessPort.RemoveRequestFromQueue("Sequence_LoadFromFile"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// Sends the context's response code and the parameter's RequestQueueEntry to
					// the client.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_ExportToExcel failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Load sequence finished; the return skips the save code.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Six pushes that position 0 pops in reverse.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Attribute order has no effect in C#; this proxy carries the same two attributes as the
		/// other proxies.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		private void Sequence_LoadFromFile_Proxy_f8bc4f79(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Index 4 is cast to HistoROMRequestParameters for the load body.
			Sequence_LoadFromFile_Impl_f8bc4f79(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method loads the HistoROM data from file.
		public 
		void Sequence_LoadFromFile(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the load proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_LoadFromFile_Proxy_f8bc4f79);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context throws before the load sequence starts.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the load proxy in ContextInformation.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments for the load proxy at indexes 0 to 4.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the save sequence; its only difference from the save-as body is the false passed
		/// as the second argument of SaveDataToFile.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SaveToFile_Impl_3bd5bc92(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Restores six locals in reverse push order.
				case 0:
					#region Async Wait - Element-ID:id292614
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id241286
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port before saving.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// A null parameter reaches SaveDataToFile and then throws
					// NullReferenceException at the RequestQueueEntry read.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success is acknowledged before the file is written.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_SaveToFile plus the identifier; the next step calls
					// SaveDataToFile(parameter, false), while Sequence_SaveAsToFile makes the same
					// call with true.
					accessPort.AddRequestToQueue("Sequence_SaveToFile"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).SaveDataToFile(parameter, false);

					
					// Yield after the save call; the wait result decides whether this pass saves
					// its state.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the save entry with the matching key.
					accessPort.RemoveRequestFromQueue("Sequence_SaveToFile"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The client is notified with the context's response code and the parameter's
					// RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_SaveToFile failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Save sequence finished; the save code at the bottom is skipped.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// hasParameter first, funcValue last, undone in reverse at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the save body; index 4 is cast to HistoROMRequestParameters.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SaveToFile_Proxy_3bd5bc92(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Casts run before the body, so a wrong argument type fails before any file call.
			Sequence_SaveToFile_Impl_3bd5bc92(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method saves the current HistoROM data into a HistoROM file.
		public 
		void Sequence_SaveToFile(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the save proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_SaveToFile_Proxy_3bd5bc92);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context is rejected before the proxy is stored.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the save proxy for the runtime.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments in save proxy order.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the save-as sequence; it matches the save body except that SaveDataToFile
		/// receives true as its second argument.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_SaveAsToFile_Impl_7abcb81c(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops six locals in reverse of the bottom pushes.
				case 0:
					#region Async Wait - Element-ID:id1561306
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id1284684
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port before saving under a new file.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// Only the result object uses this flag; parameter is passed to SaveDataToFile
					// and its RequestQueueEntry is read unconditionally.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success is sent before the save-as call.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_SaveAsToFile plus the identifier; the next step calls
					// SaveDataToFile(parameter, true), which is the one difference from
					// Sequence_SaveToFile.
					accessPort.AddRequestToQueue("Sequence_SaveAsToFile"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).SaveDataToFile(parameter, true);

					
					// Yield after the save-as call; WaitForResponse(1) decides between saving
					// state and finishing.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the save-as entry added before the yield.
					accessPort.RemoveRequestFromQueue("Sequence_SaveAsToFile"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// Sends the context's response code with the saved handle and the parameter's
					// RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_SaveAsToFile failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Save-as sequence finished; the return skips the save code.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Six pushes matching the reverse pops at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// As with the load proxy, the two attributes appear in the other order here, which C#
		/// treats the same.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		private void Sequence_SaveAsToFile_Proxy_7abcb81c(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Index 4 is cast to HistoROMRequestParameters for the save-as body.
			Sequence_SaveAsToFile_Impl_7abcb81c(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  Saves the HistoROM data as a new HistoROM file.
		public 
		void Sequence_SaveAsToFile(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the save-as proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_SaveAsToFile_Proxy_7abcb81c);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context throws before the save-as sequence starts.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the save-as proxy in ContextInformation.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the five arguments for the save-as proxy.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the reset sequence: it calls ResetViewHistoROM with no arguments and, like
		/// Sequence_New, reads RequestQueueEntry only when a parameter exists.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_ResetView_Impl_8220f570(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Restores six locals in reverse push order.
				case 0:
					#region Async Wait - Element-ID:id381376
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id360362
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port before the view is reset.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// Here the flag does guard the only parameter read, so a null parameter is
					// accepted by this sequence.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success is sent before the reset call.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_ResetView plus the identifier, then calls ResetViewHistoROM
					// without parameter data.
					accessPort.AddRequestToQueue("Sequence_ResetView"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).ResetViewHistoROM();

					
					// Yield after the reset; the wait result decides whether to save the state or
					// finish.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the reset entry using the same key.
					accessPort.RemoveRequestFromQueue("Sequence_ResetView"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// A null parameter yields a result of false with a null queue entry; a present
					// one yields true with its RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, hasParameter ? parameter.RequestQueueEntry : null));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_ResetView failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Reset sequence finished; the save code is skipped.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// hasParameter first and funcValue last, undone in reverse at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the reset body; a null entry at index 4 passes the HistoROMRequestParameters
		/// cast unchanged.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_ResetView_Proxy_8220f570(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// The body receives the typed arguments without further checks.
			Sequence_ResetView_Impl_8220f570(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method resets the GUI only.
		public 
		void Sequence_ResetView(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the reset proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_ResetView_Proxy_8220f570);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context is rejected before the proxy is stored.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the reset proxy for the runtime.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments in reset proxy order.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		
		/// <summary>
		/// Body of the enable sequence: it passes only parameter.UpdateValues to EnableGUI and
		/// otherwise follows the directGUIAccess pattern with six saved locals.
		/// </summary>
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_EnableGUI_Impl_96e26eb1(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter) 
		{
			#region Sequence variable declarations
			CoDIAException response = default (CoDIAException); 
			FunctionExecutionService.FunctionInstanceHandle instance = default (FunctionExecutionService.FunctionInstanceHandle); 
			TransparentFunctionExecutionServer myPort = default (TransparentFunctionExecutionServer); 
			IAccessInfrastructure accessPort = default (IAccessInfrastructure); 
			Boolean hasParameter = default (Boolean); 
			Object[] funcValue = default (Object[]); 
			#endregion

			#region Sequence position code
			if (context.ExecutionPosition < 0)
			{
				throw new AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_RUNNING;

			switch(context.ExecutionPosition)
			{
				// Pops six locals in reverse of the pushes at the bottom.
				case 0:
					#region Async Wait - Element-ID:id418384
					{
						funcValue = (Object[])context.PopObject();
						accessPort = (IAccessInfrastructure)context.PopObject();
						myPort = (TransparentFunctionExecutionServer)context.PopObject();
						instance = (FunctionExecutionService.FunctionInstanceHandle)context.PopObject();
						response = (CoDIAException)context.PopObject();
						hasParameter = (Boolean)context.PopObject();
					}
					break;
					#endregion
				case AsynchronousExecution.CoRoutine.NextExecutionPosition:
					#region Code block entry - Element-ID:id402852
					Log.Notice(this, "MethodEnter: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
					// Requires the directGUIAccess port before the GUI call.
					DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort("directGUIAccess"));
					// parameter.UpdateValues and parameter.RequestQueueEntry are read without
					// checking this flag, so a null parameter throws NullReferenceException at the
					// EnableGUI call.
					hasParameter = parameter != null;

					// set current client to this for a later check when calling the function
					CurrentFunctionClient = func_client;

					response = CoDIAException.Success;

					instance = new TransparentFunctionInstanceHandle(instanceName, requestID, func);

					// set handle for later access in code if necessary
					CurrentFunctionInstanceHandle = instance;

					// Success is acknowledged before EnableGUI runs.
					func_client.InvokeFunctionResponse(requestID, response, instance);

					// start with service implementation asynchronously

					myPort = GetFunctionExecutionServerPort("directGUIAccess").InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
					myPort.SetContinueRequestID(instanceName, context.RequestIdentifier);
					accessPort = ((IBusinessLogicBase)GetBusinessObject(instanceName)  as IHistoROMBusinessLogic).CurrentAccessPort;
					// Queues Sequence_EnableGUI plus the identifier; the next step hands only the
					// UpdateValues member of the parameter to EnableGUI, so other members of the
					// parameter do not reach the business object.
					accessPort.AddRequestToQueue("Sequence_EnableGUI"+context.RequestIdentifier);
					(GetBusinessObject(instanceName) as IHistoROMBusinessLogic).EnableGUI(parameter.UpdateValues);

					
					// Yield after EnableGUI; a true WaitForResponse(1) saves the state through the
					// code below.
					context.Yield();
					if (context.WaitForResponse(1))
					{
						break;
					}
					context.BreakAfterYield = true;

					// Removes the enable entry with the same key expression.
					accessPort.RemoveRequestFromQueue("Sequence_EnableGUI"+context.RequestIdentifier);
					Log.Notice(this, "MethodEnter 2.: "+System.Reflection.MethodInfo.GetCurrentMethod().Name);
					// The client gets the context's response code and the parameter's
					// RequestQueueEntry.
					func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, instance, new TransparentFunctionResult(hasParameter, parameter.RequestQueueEntry));
					if (!context.ExecutionResult.IsSuccessful())
					{
						LogOutput( LogType.ERR, context.ExecutionResult.Result.ResponseCode, "Sequence_EnableGUI failed");
					}

					// reset current handle after execution
					CurrentFunctionInstanceHandle = null;

					// reset current client after execution
					CurrentFunctionClient = null;

					// Enable sequence finished; the return keeps the save code from running.
					context.ExecutionState = SequenceContext.SequenceExecutionState.SEQUENCE_FINISHED;
					return;
					#endregion
				default:
					throw new AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Six pushes, hasParameter first, mirrored by the pops at position 0.
			context.PushObject(hasParameter);
			context.PushObject(response);
			context.PushObject(instance);
			context.PushObject(myPort);
			context.PushObject(accessPort);
			context.PushObject(funcValue);
			((object[])context.SequenceParameters)[0] = func_client;

			((object[])context.SequenceParameters)[1] = requestID;

			((object[])context.SequenceParameters)[2] = func;

			((object[])context.SequenceParameters)[3] = instanceName;

			((object[])context.SequenceParameters)[4] = parameter;

			#endregion

		}

		/// <summary>
		/// Adapter for the enable body; index 4 is cast to HistoROMRequestParameters.
		/// </summary>
		[AsynchronousExecution.Implementation.SequenceImplementationFound((AsynchronousExecution.SequenceSynchronizationType)(1))]
		[AsynchronousExecution.SynchronousExecutionAllowed()]
		private void Sequence_EnableGUI_Proxy_96e26eb1(AsynchronousExecution.SequenceContext context)
		{
			Object[] seqParams = context.SequenceParameters;
			// Casts happen before the body runs, so a wrong argument type fails before EnableGUI.
			Sequence_EnableGUI_Impl_96e26eb1(context, (FunctionExecutionService.IFunctionExecutionClient)seqParams[0], (Int32)seqParams[1], (FunctionExecutionService.FunctionIdentifier)seqParams[2], (String)seqParams[3], (HistoROMRequestParameters)seqParams[4]);
		}
		
		///  This method enables all GUI elements and updated values only in BO-side.
		public 
		void Sequence_EnableGUI(AsynchronousExecution.SequenceContext context, FunctionExecutionService.IFunctionExecutionClient func_client, Int32 requestID, FunctionExecutionService.FunctionIdentifier func, String instanceName, HistoROMRequestParameters parameter)
		{
			// The delegate wraps the enable proxy.
			AsynchronousExecution.Implementation.SequenceFunction sequence = new AsynchronousExecution.Implementation.SequenceFunction(Sequence_EnableGUI_Proxy_96e26eb1);
			if (context == null)
			{
				context = new AsynchronousExecution.SequenceContext();
			}
			// A disposed context throws before the enable sequence starts.
			if (context.IsDisposed())
			{
				throw new System.ObjectDisposedException(
					"SequenceContext", 
					"Sequence execution is already finished and SequenceContext object is disposed. "+
						"Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// Stores the enable proxy in ContextInformation for the runtime.
			context.ContextInformation.SequenceFunction = sequence;

			// Packs the arguments at indexes 0 to 4, the order the enable proxy reads and the save
			// code writes back.
			AsynchronousExecution.CoRoutine.ExecuteSequence(context, new Object[] 
			{func_client, 
			requestID, 
			func, 
			instanceName, 
			parameter, 
			});
		}


		#endregion
#endregion
	}
}
