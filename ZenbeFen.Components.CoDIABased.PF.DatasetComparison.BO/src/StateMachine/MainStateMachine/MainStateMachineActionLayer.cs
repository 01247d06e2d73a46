/*
 * Carries out the main state machine's actions by passing each signal to the comparison manager
 * reached through the module port, or by rejecting requests the current state cannot accept.
 * Starting a comparison resets the manager before running it, and both abort paths hand the signal
 * on unchanged. A rejected start is logged, shown to the user as an error message and answered to
 * the sending client with an exception. A rejected cancel is logged and answered with an
 * exception. The error message runs as a coroutine sequence that sends a request, yields and waits
 * for its response.
 */
using System;
using Sanford.StateMachineToolkit;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.MainStateMachine
{
	internal class MainStateMachineActionLayer
	{
		/// <summary>
		/// Every action reaches the comparison manager, resource manager and messaging server
		/// through this port.
		/// </summary>
		private ModuleMainPort _ModuleMainPort;

		public MainStateMachineActionLayer(ModuleMainPort moduleMainPort)
		{
			_ModuleMainPort = moduleMainPort;
		}

		internal void StartCompare(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);

			// Reset runs before CompareDatasets, so each comparison starts from a reset manager.
			_ModuleMainPort.ComparisonManager.Reset();
			_ModuleMainPort.ComparisonManager.CompareDatasets(signalContainer);
		}
		
		internal void ShutdownWhileProcessing(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);

			_ModuleMainPort.ComparisonManager.AbortComparisonDuringShutdown(signalContainer);
		}

		internal void AbortWhileProcessing(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);

			_ModuleMainPort.ComparisonManager.AbortComparison(signalContainer);
		}

		internal void SendCannotStartCompare(SignalContainer signalContainer, String stateName)
		{
			DbC.RequireParameterNotNull(this, signalContainer);
			// stateName is used only in this log line; the caller passes the state in which the
			// request was refused.
			Log.Notice(this, String.Format("DatasetComparison.BO receives request to start comparison in state \"{0}\".",stateName));

			CoDIA.BasicDataTypes.LocalizedStringValue title = new CoDIA.BasicDataTypes.LocalizedStringValue(
							Resources.LocalizableStrings.GetLocalizedString(
							_ModuleMainPort.ResourceManager,
							Resources.LocalizableStrings.Id.CaptionErrorMessage_CannotStartCmp));

			CoDIA.BasicDataTypes.LocalizedStringValue message = new CoDIA.BasicDataTypes.LocalizedStringValue(
							Resources.LocalizableStrings.GetLocalizedString(
							_ModuleMainPort.ResourceManager,
							Resources.LocalizableStrings.Id.ErrorMessage_CannotStartCompare_Busy ));

			// A null context makes Sequence_SendErrorMessage create a new SequenceContext, so each
			// refused start runs its own message sequence.
			Sequence_SendErrorMessage(null,title,message);				
			

			// Throws through DbC.Ensure unless the signal came from a
			// FunctionExecutionProvidedService, since only that sender has a Client to answer.
			FunctionExecutionProvidedService service = getProvidedService(signalContainer);
            // The refusal goes back to the requesting client under the request's own signal
            // identifier, with an exception object and a null result.
            service.Client.InvokeFunctionResponse(
                signalContainer.SignalIdentifier,
                new Service.Exceptions.CannotStartComparisonException (),
                null);
		}


		internal void SendCannotCancelCompare(SignalContainer signalContainer, String stateName)
		{
            DbC.RequireParameterNotNull(this, signalContainer);
			Log.Notice(this, String.Format("DatasetComparison.BO receives request to cancel comparison in state \"{0}\".", stateName));

			CoDIA.BasicDataTypes.LocalizedStringValue title = new CoDIA.BasicDataTypes.LocalizedStringValue(
										Resources.LocalizableStrings.GetLocalizedString(
										_ModuleMainPort.ResourceManager,
										Resources.LocalizableStrings.Id.CaptionErrorMessage_CannotAbortCmp ));
			
			CoDIA.BasicDataTypes.LocalizedStringValue message = new CoDIA.BasicDataTypes.LocalizedStringValue(
										Resources.LocalizableStrings.GetLocalizedString(
										_ModuleMainPort.ResourceManager,
										Resources.LocalizableStrings.Id.ErrorMessage_CannotAbortCompare));

			FunctionExecutionProvidedService service = getProvidedService(signalContainer);
			// Cancel requests are answered with CancelResponse rather than InvokeFunctionResponse,
			// carrying CannotCancelComparisonException.
			service.Client.CancelResponse(
				signalContainer.SignalIdentifier,
                new Service.Exceptions.CannotCancelComparisonException(),
				null);
		}

		private FunctionExecutionProvidedService getProvidedService(SignalContainer signalContainer)
		{
			DbC.RequireParameterNotNull(this, signalContainer);

			// The as-cast yields null for any other sender type, and the check below turns that
			// into a contract failure.
			FunctionExecutionProvidedService service = 
								signalContainer.Sender as FunctionExecutionProvidedService;

			DbC.Ensure(this, service != null ,
				"Invalid signal sender is found.");

			return service;
		}
		
        #region Message requests

        #region Implementation of sequence Sequence_SendErrorMessage
        /// <summary>
        /// Resumable body of the message sequence, steered by context.ExecutionPosition. A negative
        /// position throws not-started, a position above 1 throws finished, and position 1 goes
        /// straight to Finished. Any other position sends ShowErrorMessageRequest, yields and waits
        /// for response 1.
        /// </summary>
        private void Sequence_SendErrorMessage_Impl_5c7b5cd5(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message)
        {
            if ( context.ExecutionPosition < 0 )
            {
                // ExecutionPosition is negative if sequence execution is not started.
                throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            if ( context.ExecutionPosition != 1 )
            {
                if ( context.ExecutionPosition > 1 )
                {
                    throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
                }
                _ModuleMainPort.MessagingRequiredService.MessagingServer.ShowErrorMessageRequest(context.RequestIdentifier, title, message);
                context.Yield();
                // When WaitForResponse returns true, title and message are written back to the
                // sequence parameters. The method then returns with the state still Running, so a
                // later resumption through the proxy reads them again.
                if ( context.WaitForResponse(1) == true)
                {
                    object[] sequenceParameters = context.SequenceParameters;
                    sequenceParameters[0] = title;
                    sequenceParameters[1] = message;
                    return;
                }
                // Without a pending response the sequence breaks after the yield and is marked
                // Finished below.
                context.BreakAfterYield = true;
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFoundAttribute]
        private void Sequence_SendErrorMessage_Proxy_5c7b5cd5(SequenceContext context)
        {
            object[] sequenceParameters = context.SequenceParameters;
            // Index 0 is the title and index 1 the message, matching the array built in
            // Sequence_SendErrorMessage.
            Sequence_SendErrorMessage_Impl_5c7b5cd5(context, (LocalizedStringValue)sequenceParameters[0], (LocalizedStringValue)sequenceParameters[1]);
        }

        private void Sequence_SendErrorMessage(SequenceContext context, LocalizedStringValue title, LocalizedStringValue message)
        {
            SequenceFunction sequenceFunction = new SequenceFunction( Sequence_SendErrorMessage_Proxy_5c7b5cd5 );
            // Null starts a fresh context, while a disposed context cannot be reused and throws.
            if(context == null)
            {
                context = new SequenceContext();
            }
            else if(context.IsDisposed() == true)
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // The proxy must be attached to the context before ExecuteSequence, because the
            // coroutine calls it with the parameter array.
            context.ContextInformation.SequenceFunction = sequenceFunction;
            object[] sequenceParameters = new object[2] {title,message};
            CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, sequenceParameters);
        }
        #endregion

        #endregion
	}
}
