namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using System;
    using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources;
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
	using StateMachineSignals = ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
	using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.MainStateMachine;
    using CoDIA.Services;
    using CoDIA.Services.AbstractService;
    using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
    using CoDIA.Services.Implementation;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Localization;
    using CoDIA.Infrastructure.Logging;
	using CoDIA.Infrastructure.AsynchronousExecution;

    /// <summary>
    /// This class is the implementation of the provided service "FunctionExecutionService"
    /// and realizes the interface "FunctionExecutionService::IFunctionExecutionServer".
    /// </summary>
    ///
    public class FunctionExecutionProvidedService : ServiceBase,
                                                   IFunctionExecutionServer
    {
        #region Construction and Destruction
        
        /// <summary>
        /// Creates an instance of the provided service "FunctionExecutionService".
        /// </summary>
        internal FunctionExecutionProvidedService( MainStateMachine mainStateMachine, 
			IFunctionExecutionClient client )
        {
			// Both dependencies are checked before they are stored, so the fields are never null
			// after construction.
			Log.Trace(this, "Entering constructor: FunctionExecutionProvidedService(...)");
            DbC.RequireParameterNotNull(this, client);
			DbC.RequireParameterNotNull(this, mainStateMachine);

            _Client = client;
			_MainStateMachine = mainStateMachine;
		}
		#endregion

        #region Members

        /// <summary>
        /// This method is a member of the provided service "FunctionExecutionService". 
        /// It is called when the FDT framework or another entity invokes a function on this device application controller.
        /// </summary>
        /// <param name="requestId">
		/// The id of the request function call issued by a controller. 
		/// The controller is apassive part when implementing this method.
		/// </param>
        /// <param name="func">
		/// The identifier of the function to be called defines the function name and optional arguments.
		/// </param>
		/// <param name="parameters">
		/// The parameters for the invoked function.
		/// </param>		
		public void InvokeFunctionRequest(int requestId, FunctionIdentifier func, FunctionParameters parameters)
		{              
			Log.Trace(this, String.Format("Entering method: InvokeFunctionRequest({0})", requestId.ToString()));	

            // Only "CMP_StartCompare" is handled; the comparison is case-sensitive. Any other name
            // returns without a signal and without a response from this method. A null
            // FunctionName throws NullReferenceException.
            if(func.FunctionName.Equals ("CMP_StartCompare"))
            {
				// Compose the StateMachineSignal object and send it to the responsible state machine
				_MainStateMachine.SendAndExecuteSignal(new SignalContainer(
						requestId, this,
						StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.CompareDataTrigger.Request,
						new object[]{parameters}
					));
			}
        }

        /// <summary>
        /// This method is a member of the provided service "FunctionExecutionService". 
        /// Invoking a function without parameters is not supported; the request is answered with an error.
        /// </summary>
        /// <param name="requestID">
		/// The id of the request function call issued by a controller.
		/// </param>
        /// <param name="func">
		/// The identifier of the function to be called.
		/// </param>
		public void InvokeFunctionRequest(int requestID, FunctionIdentifier func)
		{
			// Every call to this overload is ended with FunctionNotFoundException, whatever the
			// function name, so the requesting sequence resumes with an error and not a result.
			CoRoutine.ContinueSequence(requestID, new CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionNotFoundException(
				"The DatasetComparison.BO doesn't know the function: " + func.FunctionName), new object[0]);
		}

        /// <summary>
        /// This method is a member of the provided service "FunctionExecutionService". 
        /// It is called when the client cancels/interrupts a method execution.
        /// </summary>
        /// <param name="requestId">
		/// Represents the id of the request function call issued by a controller. 
		/// The controller is apassive part when implementing this method.
		/// </param>
        /// <param name="handle">
        /// Returns a "handle" to the started function instance. "Handle" can be used subsequently for cancelling the function execution or
        /// checking function execution state property.
        /// </param>
		public void CancelRequest(int requestId, FunctionInstanceHandle handle)
        {
			Log.Trace(this, String.Format("Entering method: CancelRequest({0})", requestId.ToString()));
			
            // Every cancel is passed on without checking; the state machine decides whether the
            // handle is valid and whether the abort can go ahead.
            _MainStateMachine.SendAndExecuteSignal(new SignalContainer(
					requestId, this,
					StateMachineSignals.Signals.DatasetComparisonPort.DatasetComparisonService.AbortComparisonTrigger.Request,
					new object[]{handle}
				));
        }
		
	        #endregion    	
		
		#region Properties
		
		/// <summary>
        /// Returns a reference to the IFunctionExecutionClient interface.
        /// </summary>
        internal IFunctionExecutionClient Client
        {
            get
            {
                return _Client;
            }
        }
	
		#endregion
		
		#region Data
        
        private IFunctionExecutionClient _Client;
		
		
		private MainStateMachine _MainStateMachine;

        #endregion

    }
}
