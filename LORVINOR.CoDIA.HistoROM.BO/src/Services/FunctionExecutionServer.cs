using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using System.Reflection;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;
using CoDIA.Infrastructure.AsynchronousExecution;

namespace LORVINOR.CoDIA.HistoROM.BO.Services
{
	using global::CoDIA.Infrastructure.Exceptions;
	using global::CoDIA.Infrastructure.Logging;
	using global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
	using global::LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
	using global::LORVINOR.CoDIA.Base.Common.UserInteraction;

	/// <summary>
	/// This class will create a HistoROM-Server object that processes the instance function calls.
	/// </summary>
	/// <exception cref="FunctionNotFoundException">If the function didn’t be processed by the HistoROMServer object.</exception>
	public class FunctionExecutionServer
        : TransparentFunctionExecutionServer
	{
        /// <summary>
        /// This method will cancel a function.
        /// </summary>
        /// <param name="requestID">Identifies the called function</param>
        /// <param name="handle">specifies the function instance to cancel</param>
        /// <exception cref="global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.FunctionNotFoundException">If the function didn’t be processed by the HistoROMServer object.</exception>
		public override void CancelRequest(int requestID, FunctionInstanceHandle handle)
		{
			// The handle must be a TransparentFunctionInstanceHandle with both a function ID and
			// an instance name, because the instance name is used below to find the business
			// object.
			DbC.RequireMemberNotNull(this, (handle as TransparentFunctionInstanceHandle));
			DbC.RequireMemberNotNull(this, (handle as TransparentFunctionInstanceHandle).FunctionID);
			DbC.RequireMemberNotNull(this, (handle as TransparentFunctionInstanceHandle).InstanceName);

			string strObjectInstanceName = (handle as TransparentFunctionInstanceHandle).InstanceName;
			// The cancel is confirmed to the client as a success before the business object is
			// checked, so the caller always gets a response even when no business object exists
			// for the instance.
			base.ExternalProvidedFunctionExecutionClient.CancelResponse(requestID, CoDIAException.Success, handle);

			// Stopping updates is only done when the manager still holds a business object for
			// this instance name; otherwise the cancel ends with the response alone.
			if(_Manager.GetBusinessObject(strObjectInstanceName) != null)
			{
				(_Manager.GetBusinessObject(strObjectInstanceName) as HistoROMBusinessLogic).StopUpdate();
			}
		}

        /// <summary>
        /// This method will invoke a HistoROM-function without instances and parameter.
        /// </summary>
        /// <param name="requestID">Must be unique over the system.</param>
        /// <param name="func">This parameter identifies the function.</param>
        /// <exception cref="FunctionNotFoundException">If the function didn’t be processed by the HistoROMServer object.</exception>
		public override void InvokeFunctionRequest(int requestID, FunctionIdentifier func)
		{
			// This overload only logs and checks the manager type; it starts no sequence and sends
			// no response.
			Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
			DbC.RequireMemberNotNull(this, (_Manager as HistoROMManager));
		}

        /// <summary>
        /// This method will invoke the HistoROM-function.
        /// </summary>
        /// <param name="requestID">Must be unique over the system</param>
        /// <param name="func">This parameter identifies the function.</param>
        /// <param name="parameter">This parameter identifies the function parameters.</param>
        /// <exception cref="FunctionNotFoundException">If the function didn’t be processed by the HistoROMServer object.</exception>
		public override void InvokeFunctionRequest(int requestID, FunctionIdentifier func,
			FunctionParameters parameter)
		{
			Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

			// Every function handled here needs an InstanceParameters object, because the instance
			// name is read from it before the switch.
			DbC.RequireParameterNotNull(this, parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.InstanceParameters);
			// The Sequence_ calls below exist only on HistoROMManager, so a manager of any other
			// type is rejected up front.
			DbC.Require(this, (_Manager as HistoROMManager) != null, "Manager is not a HistoROMManager");

			string msg = string.Empty;
			HistoROMManager manager = (_Manager as HistoROMManager);
            string instance = (string)(parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.InstanceParameters).Instance;

            // Each known function name starts a sequence on the manager with a fresh
            // SequenceContext; any name not listed falls through to the base server.
            switch (func.FunctionName)
			{
			case "Update":
				// Update, HRCancelRead, HR_Visible_Filter and HRNew need only the general
				// RequestParameters and have no type check, so the manager may receive null.
				manager.Sequence_Update(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.RequestParameters);
				break;
			case "HRCancelRead":
				manager.Sequence_CancelRead(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.RequestParameters);
				break;
			case "HR_Visible_Filter":
				manager.Sequence_SetVisibleFilters(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.RequestParameters);
				break;
			case "HR_Update_BoHistoROMView":
				// Functions that need HistoROM-specific data check for HistoROMRequestParameters
				// first and set msg instead of calling the manager when the type does not match.
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_UpdateBoHistoROMView(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRSetCursorData":
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_SetCursorData(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRExportExcel":
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_ExportToExcel(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRNew":
				manager.Sequence_New(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.RequestParameters);
				break;
			case "HRLoadFromFile":
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_LoadFromFile(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRSaveToFile":
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_SaveToFile(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRSaveAsToFile":
				if (parameter as HistoROMRequestParameters != null)
				{
					manager.Sequence_SaveAsToFile(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				}
				else
				{
					msg = "Parameter does not fit specified HistoROM function.";
				}
				break;
			case "HRReset":
				// HRReset passes HistoROMRequestParameters without a type check, so a parameter of
				// another type reaches the manager as null.
				manager.Sequence_ResetView(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
				break;
            case "HREnableGUI":
                if (parameter as HistoROMRequestParameters != null)
                {
                    manager.Sequence_EnableGUI(new SequenceContext(), base.ExternalProvidedFunctionExecutionClient, requestID, func, instance, parameter as HistoROMRequestParameters);
                }
                else
                {
                    msg = "Parameter does not fit specified HistoROM function.";
                }
                break;
			default:
				// Unknown function names are handled by the base server, which forwards them
				// onward.
				base.InvokeFunctionRequest(requestID, func, parameter);
				break;
			}
			// A non-empty msg means a parameter type mismatch: the waiting sequence is resumed
			// with a FunctionNotFoundException and the error is written to the log file.
			if(msg != string.Empty)
			{
				FunctionNotFoundException exc = new FunctionNotFoundException("The HistoRomManager doesn't know the function");   
				CoRoutine.ContinueSequence(requestID, exc);
				_Manager.LogOutput(Base.Common.Data.Types.Enumeration.LogType.Logfile, exc, "InvokeFunctionRequest failed");
			}
		}
    }
}
