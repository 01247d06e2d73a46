/*
 * Function-execution server that routes named function requests to sequences on an
 * EnvelopeCurveManager and cancels curve reads on a business object. The parameterized
 * InvokeFunctionRequest accepts each supported function under its literal name or its
 * FunctionExecutionServerPort constant. It starts the matching Sequence_ method with a fresh
 * SequenceContext and passes the external client so the sequence can answer. Unknown names are
 * delivered to the request's sequence as a FunctionNotFoundException.
 */
using System;
using System.Reflection;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using DorsaLix.BO.OperationControl;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using PrireLin.BaseLib.CALTEZO.UserInteraction.Parameters;

namespace DorsaLix.BO.Services
{
	/// <summary>
	/// Description of FunctionExecutionServer.
	/// </summary>
	public class FunctionExecutionServer : TransparentFunctionExecutionServer
	{
		#region overwritten methods
		//------------------------------------------------------------------------------------------------
        // CancelRequest
        //------------------------------------------------------------------------------------------------
        public override void CancelRequest(int requestID, FunctionInstanceHandle handle)
        {
            // The handle must be a TransparentFunctionInstanceHandle with FunctionID and
            // InstanceName set. InstanceName selects the business object.
            DbC.RequireMemberNotNull(this, handle as PrireLin.BaseLib.CALTEZO.UserInteraction.TransparentFunctionInstanceHandle);
            DbC.RequireMemberNotNull(this, (handle as TransparentFunctionInstanceHandle).FunctionID);
            DbC.RequireMemberNotNull(this, (handle as TransparentFunctionInstanceHandle).InstanceName);
            string id = (handle as TransparentFunctionInstanceHandle).InstanceName;
            // Success is reported before any cancelling happens, so the caller receives it even
            // when no business object exists for that instance name.
            ExternalProvidedFunctionExecutionClient.CancelResponse(requestID, CoDIAException.Success, handle);
            // Cancel sequences running on that BO instance
            if (_Manager.GetBusinessObject(id) != null)
            {
                (_Manager.GetBusinessObject(id) as BusinessObject).CurveReader.CancelSequence(ToString());
            }
        }

        //------------------------------------------------------------------------------------------------
        // InvokeFunctionRequest
        //------------------------------------------------------------------------------------------------
        public override void InvokeFunctionRequest(int requestID, FunctionIdentifier func)
        {
            // This overload takes no parameters, so it has no instance name to route by; it only
            // checks that the manager is an EnvelopeCurveManager.
            Log.Notice(this, $"MethodEnter: {MethodBase.GetCurrentMethod().Name}");

            DbC.RequireMemberNotNull(this, _Manager as EnvelopeCurveManager);
        }

        //------------------------------------------------------------------------------------------------
        // InvokeFunctionRequest
        //------------------------------------------------------------------------------------------------
        public override void InvokeFunctionRequest(int requestID, FunctionIdentifier func, FunctionParameters parameter)
        {
            Log.Notice(this, $"MethodEnter: {MethodBase.GetCurrentMethod().Name}");

            // The parameters must be InstanceParameters, whose Instance names the target for every
            // routed sequence. The later casts use "as", so a parameter of another type reaches
            // the sequence as null.
            DbC.RequireMemberNotNull(this, parameter as InstanceParameters);
            string id = (parameter as InstanceParameters).Instance;

            // The dispatch relies on _Manager being an EnvelopeCurveManager. Each branch accepts
            // the literal function name or the matching port constant.
            if (func.FunctionName.Equals("ReadCurve") || func.FunctionName.Equals(FunctionExecutionServerPort.FMReadCurveFunction))
            {
                (_Manager as EnvelopeCurveManager).Sequence_ReadCurve(
                    new SequenceContext(),
                    ExternalProvidedFunctionExecutionClient,
                    requestID, func, id, parameter as RequestParameters);
            }
            else if (func.FunctionName.Equals("CyclicReadCurve") || func.FunctionName.Equals(FunctionExecutionServerPort.FMCyclicReadCurveFunction))
            {
                (_Manager as EnvelopeCurveManager).Sequence_CyclicReadCurve(
                    new SequenceContext(),
                    ExternalProvidedFunctionExecutionClient,
                    requestID, func, id);
            }
            // StringParameters erforderlich
            else if (func.FunctionName.Equals("WriteSpecialCurve") || func.FunctionName.Equals(FunctionExecutionServerPort.FMWriteSpecialCurveFunction))
            {
                (_Manager as EnvelopeCurveManager).Sequence_WriteSpecialCurve(
                    new SequenceContext(),
                    ExternalProvidedFunctionExecutionClient,
                    requestID, func, id, parameter as StringParameters);
            }
            else if (func.FunctionName.Equals("ReadReferenceCurve") || func.FunctionName.Equals(FunctionExecutionServerPort.FMReadRefCurveFunction))
            {
                (_Manager as EnvelopeCurveManager).Sequence_ReadRefCurve(
                    new SequenceContext(),
                    ExternalProvidedFunctionExecutionClient,
                    requestID, func,
                    id, parameter as StringParameters);
            }
            else
            {
                FunctionNotFoundException exc = new FunctionNotFoundException("The EventlistManager doesn't know the function");
                // The failure goes to the sequence waiting on requestID, so the requester is
                // answered and not left waiting. It is logged afterwards.
                CoRoutine.ContinueSequence(requestID, exc);
                _Manager.LogOutput(LogType.Error, exc, "InvokeFunctionRequest failed");
            }
        }
		#endregion
	}
}
