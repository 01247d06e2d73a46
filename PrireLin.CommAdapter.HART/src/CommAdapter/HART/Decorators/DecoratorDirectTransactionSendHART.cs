/*
 * Runs one raw HART transaction given as a string argument and puts the device's answer into the
 * task's response data. Execute is a re-entrant state machine: Init parses the command index and a
 * hex payload, then starts the WriteData sequence. The sequence sends the request, yields, resumes
 * with the answer, checks it through GetValidateResponse and calls Execute again with Success,
 * Failed or Aborted. Start moves every outcome to the Error state, which is the final state: it
 * sets Result and marks the task Done. State and ResponseData are shared by these nested calls, so
 * each branch sets State before it calls Execute again.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
	public class DecoratorDirectTransactionSendHART : DecoratorDirectTransactionSend
	{
		#region Constructor

		public DecoratorDirectTransactionSendHART(ICaTaskBus task) : base(task)
		{
			// the state machine starts here
			State = SMCurveState.Init;
		}

		#endregion
		
		/// <summary>
		/// Die Methode validiert die SCurveStateResults und bearbeitet die einzelnen Schritte der einzelnen Kommandos.
		/// </summary>
		/// <param name="smResult"></param>
		protected override void Execute(SMCurveStateResult smResult)
		{
			Logger.WriteInfo(this, "SMCurve.Execute smstate: {0},  smResult: {1}", State, smResult);

			// An abort request sends any state to Error, where Result becomes Abort.
			if (Status == CaStatus.Abort)
				State = SMCurveState.Error;

			// Errors recorded by Init or by the sequence end the task here, on the nested call, if
			// the recorded error does not report success; the switch is then skipped.
			if (ResponseData != null && (ResponseData.Error != null && !ResponseData.Error.IsSuccess()))
			{
				Result = CaResult.Error;
				Logger.WriteInfo(this, "\nExecute first chance end result {0}\n", Result);
				Status = CaStatus.Done;

				return;
			}

			switch (State)
			{
				case SMCurveState.Init:
				{
					State = SMCurveState.Start;

					// The Transaction argument must be a string, otherwise the cast throws.
					var transaction = (string)BinaryTransferRequestDataRead.Arguments["Transaction"];

					ushort slot;
					ushort index;
					string error;

					// The helper splits the transaction text into slot, index and the hex payload;
					// a non-empty error means parsing failed.
					var hexStream = GetSlotAndIndexFromStream(transaction, out slot, out index, out error);

					if (error != string.Empty)
					{
						 ResponseData.Error = new CoDIAException(error);
						 State = SMCurveState.Error;
						 Execute(SMCurveStateResult.Aborted);
						 break;
					}

					byte cmd;

					try
					{
						// The index becomes the HART command byte; Convert.ToByte throws an
						// OverflowException above 255, so an index of 300 ends in the catch.
						cmd = Convert.ToByte(index);
					}
					catch
					{
						ResponseData.Error = new CoDIAException("command to big for byte");
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Aborted);
						break;
					}

					var dataTransaction = StringHexStream2byteArr(hexStream, out error);

					if (error != string.Empty)
					{
						ResponseData.Error = new CoDIAException(error);
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Aborted);
						break;
					}
					
					// A null context starts a fresh sequence; the reply comes back through the
					// sequence body, which calls Execute again while State is Start.
					Sequence_WriteData(null, cmd, dataTransaction);

					break;
				}

				case SMCurveState.Start:
				{
					// An Idle task goes back to Init and runs Init again, which sends the
					// transaction again.
					if (Status == CaStatus.Idle)
					{
						State = SMCurveState.Init;
						Execute(SMCurveStateResult.Failed);
					}
					else if (smResult == SMCurveStateResult.Aborted)
					{
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Aborted);
					}
					else if (smResult == SMCurveStateResult.Crashed)
					{
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Aborted);
					}
					else
					{
						// Success also goes to Error because that state only sets the final
						// Result; the Success argument there gives Result Success.
						State = SMCurveState.Error;
						Execute(SMCurveStateResult.Success);
					}
					break;
				}
				case SMCurveState.Error:
				{
					// Abort or Idle status wins over smResult; Failed matches no branch, so Result
					// stays as it was.
					if (Status == CaStatus.Abort || Status == CaStatus.Idle)
						Result = CaResult.Abort;
					else if (smResult == SMCurveStateResult.Aborted)
						Result = CaResult.Error;
					else if (smResult == SMCurveStateResult.Success)
						Result = CaResult.Success;
					Logger.WriteInfo(this, "\nEnd result {0}\n", Result);
					Status = CaStatus.Done;
					break;
				}

				default:
				{
					// Only reached if State holds a value other than the three handled ones.
					throw new Exception("Task execution error");
				}
			}
		}

		/// <summary>
		/// Sequence body of <see cref="Sequence_WriteData"/>: sends the transaction and maps the
		/// device's answer onto the task.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_WriteData_Impl_2c7f91e4(SequenceContext context, byte cmd, byte[] communicationData)
		{
			string responseData = null;
			CaDeviceStatusCode statusCode = default(CaDeviceStatusCode);

			// ExecutionPosition 0 sends the transaction, 1 resumes with its answer; anything
			// higher means the sequence already ran to its end.
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			// On resume the locals saved before the yield are popped in reverse order: statusCode
			// was pushed last, so it comes off first.
			if (context.ExecutionPosition != 0)
			{
				statusCode = (CaDeviceStatusCode)context.PopObject();
				responseData = (string)context.PopObject();
			}

			if (context.ExecutionPosition != 1)
			{
				if (context.ExecutionPosition > 1)
				{
					throw new ExecutionFinishedException();
				}

				// start of sequence block
				Logger.MethodEnterSeqRequest(this, MethodInfo.GetCurrentMethod().Name);

				// Sends the request; its answer is later read from context.ExecutionResult.
				ExecuteTransactionsRequest(context, communicationData, cmd);

				context.Yield();
				// When WaitForResponse returns true, the locals and both parameters are stored so
				// that the proxy can call back in at position 1.
				if (context.WaitForResponse(1))
				{
					context.PushObject(responseData);
					context.PushObject(statusCode);
					context.SequenceParameters[0] = cmd;
					context.SequenceParameters[1] = communicationData;
					return;
				}
				context.BreakAfterYield = true;
			}

			Logger.MethodEnterSeqResponse(this, MethodInfo.GetCurrentMethod().Name);

			// The status byte from validation is cast back to the enum so it can be switched on.
			statusCode = (CaDeviceStatusCode)GetValidateResponse(context.ExecutionResult, out responseData);
			
			switch(statusCode)
			{
				case CaDeviceStatusCode.Success:
					ResponseData.data = responseData;
					Execute(SMCurveStateResult.Success);
				break;

				// Failed leads Start to call Execute with Success, but the error set here stops
				// that nested call at the first-chance check, so Result becomes Error.
				case CaDeviceStatusCode.DeviceDetectionError:
					ResponseData.Error = new CoDIAException(statusCode.ToString());
					Execute(SMCurveStateResult.Failed);
				break;

				default:
					ResponseData.Error = new CoDIAException(statusCode.ToString());
					Execute(SMCurveStateResult.Aborted);
				break;
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		[SequenceImplementationFound(SequenceSynchronizationType.None)]
		[SynchronousExecutionAllowed]
		private void Sequence_WriteData_Proxy_2c7f91e4(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			// The parameter order, command first and then data, must match the array built in
			// Sequence_WriteData.
			Sequence_WriteData_Impl_2c7f91e4(context, (byte)parameters[0], (byte[])parameters[1]);
		}

		/// <summary>
		/// Sends data to a HART device and reads a answer from the HART device.
		/// </summary>
		/// <param name="context">Sequence execution context information. If value is <c>null</c>, sequence start is assumed.</param>
		/// <param name="cmd">HART command</param>
		/// <param name="communicationData">The communication data.</param>
		protected void Sequence_WriteData(SequenceContext context, byte cmd, byte[] communicationData)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_WriteData_Proxy_2c7f91e4);
			if (context == null)
			{
				context = new SequenceContext();
			}
			// A disposed context cannot be reused; passing null creates a new one.
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { cmd, communicationData });
		}


		/// <summary>
		/// Checks if HART response is valid. Saves HART device error code to CaBinaryTransfer error.
		/// </summary>
		/// <param name="ex">Result from HART response.</param>
		/// <param name="responseData">Valid response data.</param>
		/// <returns>Returns the device status code of the response.</returns>
		public byte GetValidateResponse(ExecutionResult ex, out string responseData)
		{
			responseData = null;

			// A failed transport result counts as a communication error, with no response data.
			if (!ex.IsSuccessful())
			{
				var error = string.Format("unexpected answer: {0}", ex.Result.ResponseCode);
				Logger.WriteError(this, ResponseData, error);
				return Convert.ToByte(CaDeviceStatusCode.CommunicationError);
			}

			var hartResponse = (HartTransactionResponse[]) ex.Result.ResponseParameters;

			// Only the first response entry is read; an empty array throws.
			var response = hartResponse[0];
			if (!response.CommunicationException.IsSuccess())
			{
				var error = string.Format("commError: {0}", response.CommunicationException);
				Logger.WriteError(this, ResponseData, error);
				return Convert.ToByte(CaDeviceStatusCode.CommunicationError);
			}

			// The response bytes become the string stored in ResponseData.data when the status is
			// Success.
			responseData = GetString(response.CommunicationData);

			return hartResponse[0].Status; 
		}
	}
}
