/*
 * Holds the resumable step bodies that send requests to the curve reading, curve writing,
 * persistence provider, operation state, record exporting, record extracting and print config
 * services, and the dispatch of read answers to the adapter's reader events. Each body is entered
 * again with the same SequenceContext. On re-entry it pops the service and response arguments it
 * pushed when it suspended, and it moves through positions 0, 1 and 2. When it suspends again, it
 * pushes them back and writes its own arguments into SequenceParameters. While a step waits, a
 * control port queue entry named after the sequence and its request identifier stays in place; it
 * is removed before the next step and at the end. The end raises the control port's result event
 * for the caller's requestId and sets the state to SERVICE.
 */
using System;
using System.Reflection;
using PrireLin.BaseLib.GUI;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Communication;
using PrireLin.BaseLib.CALTEZO;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.Services.EC.Interfaces;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using DataReferences = PrireLin.Services.EC.DataReferences;
using Clients = PrireLin.Services.EC.Implementations.Clients;

namespace DorsaLix.GUI.PresentationModel
{
  /// <summary>
  /// The bodies of the adapter's sequences that the generated proxies in
  /// EnvelopeCurveServiceAdapter.cs call. Each runs in three steps like the bodies written there:
  /// position 0 switches to the CoDIA thread, position 1 sends the request to the business
  /// object's service under the sequence's request identifier, position 2 takes the response that
  /// the matching client hands back with CoRoutine.ContinueSequence and raises it as the result
  /// event of the caller's requestId.
  /// </summary>
  public partial class EnvelopeCurveServiceAdapter
  {
    /// <summary>
    /// The answer of one of the adapter's reads (Invoke...Reader) is raised as the reader event of
    /// its data object, chosen by the reference read; args: the reference path, then the curve set
    /// id of a curve set description.
    /// </summary>
    protected override void OnReaderAnswer(ServiceRequest request, CoDIAException result, CoDIAValue value)
    {
      // Only the first reference of the request picks the event, and the request's RequestId is
      // handed to the handler unchanged.
      DataObjectReferenceValue reference = request.References[0];
      // Every handler except the curve set handler gets this one-element array holding the
      // reference text. The curve set handler gets that text alone, plus the curve id of its
      // reference.
      string[] args = new string[] { reference.ToString() };
      int requestId = request.RequestId;
      // The branches are tried in order, and the first whose reference type matches and whose
      // event has a subscriber fires. A matching type with no subscriber falls through to the
      // later tests, and a reference of none of these types raises nothing. Each value is cast
      // with as, so a value of another type reaches the handler as null. The two count readers get
      // the CoDIAValue uncast.
      if (reference is DataReferences.BoCurveSetListReferenceValue && _curveSetListReaderEvent != null)
        _curveSetListReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoCurveSetIdListValue, args);
      else if (reference is DataReferences.BoCurveSetReferenceValue && _curveSetReaderEvent != null)
        _curveSetReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoCurveSetDescDataValue, args[0], ((DataReferences.BoCurveSetReferenceValue)reference).CurveId);
      else if (reference is DataReferences.BoGlobalInfoReferenceValue && _globalInfoReaderEvent != null)
        _globalInfoReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoGlobalInfoValue, args);
      else if (reference is DataReferences.BoReadSettingsReferenceValue && _readSettingsReaderEvent != null)
        _readSettingsReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoReadSettingsValue, args);
      else if (reference is DataReferences.BoCyclicReadSettingsReferenceValue && _cyclicReadSettingsReaderEvent != null)
        _cyclicReadSettingsReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoCyclicReadSettingsValue, args);
      else if (reference is DataReferences.BoCustomParametersReferenceValue && _customParametersReaderEvent != null)
        _customParametersReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoParameterIdSetValue, args);
      else if (reference is DataReferences.BoSpecialRecordReferenceValue && _specialRecordsReaderEvent != null)
        _specialRecordsReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoRecordValue, args);
      else if (reference is DataReferences.BoSequentialRecordReferenceValue && _sequentialRecordsReaderEvent != null)
        _sequentialRecordsReaderEvent(requestId, result, value as PrireLin.DataTypes.EC.Interfaces.IBoRecordValue, args);
      else if (reference is DataReferences.BoSequentialRecordCountReferenceValue && _sequentialRecordsViewCountReaderEvent != null)
        _sequentialRecordsViewCountReaderEvent(requestId, result, value, args);
      else if (reference is DataReferences.BoSequentialRecordTotalReferenceValue && _sequentialRecordsTotalCountReaderEvent != null)
        _sequentialRecordsTotalCountReaderEvent(requestId, result, value, args);
    }

        #region Method Sequence_SingleReadCurves body
        /// <summary>
        /// Starts a single read of the curves (one record) through the curve reading service and raises
        /// the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_SingleReadCurves_Impl_54ad80cd(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // A negative position means the sequence was never started, and the call ends with
          // ExecutionNotStartedException. Position 0 is the first entry. WaitForResponse below is
          // given the position to continue at: 1 after the thread switch and 2 after the service
          // request.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          // The state stays FACILITY for the whole body. Each return except the suspending one
          // sets it back to SERVICE, so a suspended sequence is still in FACILITY while it waits.
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoCurveReadingServer service = null;
          
          object[] responseArgs = null;
          
          // On re-entry the two objects pushed at suspension come back in reverse order.
          // responseArgs was pushed last, so it is popped first, then the service found at
          // position 1. At position 0 nothing has been pushed yet, so both stay null.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveReadingServer)context.PopObject();
          }
          
          // A position above 2 means the final step has already run, and entering again throws
          // ExecutionFinishedException.
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          // suspended decides how the call ends. When true, it saves state and returns. When
          // false, it runs on into the next step or the final section in this same call.
          bool suspended = false;
          
          // Step 0 hands a child context to the control port to switch onto the CoDIA thread. The
          // queue entry named Sequence_SingleReadCurves followed by the request identifier stands
          // for this pending switch.
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SingleReadCurves" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            // When WaitForResponse(1) returns true, the body suspends and is entered again at
            // position 1. When it returns false, BreakAfterYield is set and position moves to 1,
            // so step 1 follows within this call.
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          // Step 1 first drops the queue entry of the switch, then looks up the curve reading
          // service through the service manager. The lookup runs each time step 1 runs, and the
          // service found is the one pushed at suspension and popped again at position 2.
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SingleReadCurves" + context.RequestIdentifier);
            
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveReadingService();
            
            // Without a service the body reports a contract failure and ends in SERVICE state. The
            // queue entry is already removed, the request is not sent, and no result event is
            // raised for requestId on this path.
            if (service == null)
            {
              DbC.Fail(this, "Curve reading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SingleReadCurves" + context.RequestIdentifier);
            // The service receives the context's request identifier. requestId never reaches the
            // service; it is used only for the warning and for the result event.
            service.SingleReadCurvesRequest(context.RequestIdentifier);
            context.Yield();
            // A true result suspends the body so that it is re-entered at position 2. A false
            // result lets the final section read ExecutionResult within this call.
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Suspension pushes the service before responseArgs, which matches the pop order at the
          // top. It also writes requestId back into slot 0 of SequenceParameters, the slot
          // matching the body's only argument.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SingleReadCurves" + context.RequestIdentifier);
          // A failed result is only logged, under this method's name, for example
          // "Sequence_SingleReadCurves_Impl_54ad80cd failed, requestId: 7". The result event below
          // is raised whether the result failed or not.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The caller learns the outcome from the response code. The argument array holds one
          // empty string, and no curve data is raised here.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_CyclicReadCurves body
        /// <summary>
        /// Starts the cyclic reading of the curves through the curve reading service and raises the
        /// response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CyclicReadCurves_Impl_6207d77c(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // The position rules match the single read. A negative position throws, 0 starts, 1 and
          // 2 are re-entries, and anything above 2 throws.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoCurveReadingServer service = null;
          
          object[] responseArgs = null;
          
          // At positions 1 and 2 the objects saved at suspension are restored, responseArgs first
          // and the curve reading service second.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveReadingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          // The entry Sequence_CyclicReadCurves followed by the request identifier covers the wait
          // for the thread switch. Step 1 removes it before it adds its own entry under the same
          // key.
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CyclicReadCurves" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CyclicReadCurves" + context.RequestIdentifier);
            
            // The service is fetched when step 1 runs, not at position 0, so it is looked up after
            // the switch to the CoDIA thread.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveReadingService();
            
            if (service == null)
            {
              // A missing service ends the sequence here in SERVICE state. No cyclic read is
              // started and no result event reaches the caller's requestId.
              DbC.Fail(this, "Curve reading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CyclicReadCurves" + context.RequestIdentifier);
            // Only the request identifier goes to the service; this body gives the cyclic read no
            // further parameters.
            service.CyclicReadCurvesRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // requestId is this body's only argument, so it is the only value written back into
          // SequenceParameters.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CyclicReadCurves" + context.RequestIdentifier);
          // The warning names the failing method and the caller's requestId; the response code
          // still goes out below.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Only the response code of the start request is raised. This body raises no curve data.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ReadSpecialCurve body
        /// <summary>
        /// Reads one special curve (curveId) into the record recordIndex through the curve reading
        /// service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ReadSpecialCurve_Impl_b7965d4c(SequenceContext context,
                                                          int requestId, 
                                                          uint recordIndex, 
                                                          string curveId
                                                          )
        {
          // The special curve read follows the same positions: the thread switch at 0, the request
          // at 1 and the result at 2. Any other position throws.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoCurveReadingServer service = null;
          
          object[] responseArgs = null;
          
          // The curve reading service restored here is the one pushed at suspension, so step 2
          // does not look it up again.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveReadingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          // The queue key for this read is Sequence_ReadSpecialCurve followed by the request
          // identifier. The same key is added and removed around each wait.
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ReadSpecialCurve" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ReadSpecialCurve" + context.RequestIdentifier);
            
            // The special read goes through the same curve reading service as the single and
            // cyclic reads.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveReadingService();
            
            if (service == null)
            {
              // When the service is missing, neither recordIndex nor curveId is sent, and the
              // caller gets no result event for requestId.
              DbC.Fail(this, "Curve reading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ReadSpecialCurve" + context.RequestIdentifier);
            // recordIndex and curveId are passed on as given; this body does not check them.
            service.ReadSpecialCurveRequest(context.RequestIdentifier
                                           , recordIndex
                                           , curveId
                                           );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // On suspension all three arguments go back into SequenceParameters in the order of the
          // method's signature: slot 0 holds requestId, slot 1 recordIndex and slot 2 curveId.
          // Writing them to other slots would hand the re-entered body values of the wrong type.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = recordIndex;
            ((object[])context.SequenceParameters)[2] = curveId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ReadSpecialCurve" + context.RequestIdentifier);
          // A failed read is logged and still reported below through its response code.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The result carries only the response code; the curve read from the device is not among
          // the arguments raised here.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_CancelReadCurves body
        /// <summary>
        /// Cancels the running curve read through the curve reading service and raises the response
        /// code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CancelReadCurves_Impl_ce4548ea(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // The cancel of a read is itself a sequence with the same three positions and the same
          // exceptions for negative positions and positions past 2.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoCurveReadingServer service = null;
          
          object[] responseArgs = null;
          
          // The curve reading service and responseArgs saved at suspension come back here on
          // re-entry.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveReadingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          // The queue entry Sequence_CancelReadCurves followed by the request identifier is held
          // while the switch to the CoDIA thread is pending.
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelReadCurves" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelReadCurves" + context.RequestIdentifier);
            
            // The cancel is sent to the same curve reading service that the read sequences use.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveReadingService();
            
            if (service == null)
            {
              // If no service is found, no cancel is sent and no result event is raised for
              // requestId.
              DbC.Fail(this, "Curve reading service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelReadCurves" + context.RequestIdentifier);
            // The cancel names no read and carries only this sequence's own request identifier.
            // Which running read stops is up to the service.
            service.CancelReadCurvesRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Only requestId is written back, since it is the body's only argument.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelReadCurves" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // This event is raised for the requestId of the cancel; the outcome of the cancelled
          // read is not raised by this body.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_WriteSpecialCurve body
        /// <summary>
        /// Writes the special curve curveId (the map vector) to the device through the curve writing
        /// service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_WriteSpecialCurve_Impl_53b6c80c(SequenceContext context,
                                                          int requestId, 
                                                          string curveId
                                                          )
        {
          // The special curve write keeps the same position rules: a negative position throws
          // before anything runs, and a position past 2 throws after the stack has been popped.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // This body and the write cancel are the only ones here that use the curve writing
          // service type. The cast on re-entry expects the popped object to be that type.
          IBoCurveWritingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveWritingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_WriteSpecialCurve" + context.RequestIdentifier);
            // The control port gets a child of this context for the thread switch, so the switch
            // runs as its own nested sequence under it.
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_WriteSpecialCurve" + context.RequestIdentifier);
            
            // The curve writing service is looked up only when step 1 runs, after the thread
            // switch.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveWritingService();
            
            if (service == null)
            {
              // A missing writing service ends the sequence with no write sent and no result event
              // for requestId.
              DbC.Fail(this, "Curve writing service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_WriteSpecialCurve" + context.RequestIdentifier);
            // Only the curve id is sent; this body passes no curve data to the service.
            service.WriteSpecialCurveRequest(context.RequestIdentifier
                                            , curveId
                                            );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // On suspension slot 0 of SequenceParameters holds requestId and slot 1 holds curveId,
          // which is the signature's order.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = curveId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_WriteSpecialCurve" + context.RequestIdentifier);
          // Failure of the write is logged with requestId before the response code is raised.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The caller sees whether the write succeeded only through the response code raised
          // here.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_CancelWriteCurve body
        /// <summary>
        /// Cancels the running curve write through the curve writing service and raises the response
        /// code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_CancelWriteCurve_Impl_35d84147(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // The write cancel follows the same three steps, with the curve writing service in place
          // of the reading one.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoCurveWritingServer service = null;
          
          object[] responseArgs = null;
          
          // On re-entry the curve writing service comes back from the stack, beneath responseArgs.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoCurveWritingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelWriteCurve" + context.RequestIdentifier);
            // Each body starts by switching to the CoDIA thread before it touches a service; the
            // cancel is no exception.
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelWriteCurve" + context.RequestIdentifier);
            
            // The write cancel uses the same service lookup as the write itself.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoCurveWritingService();
            
            if (service == null)
            {
              // Without the service nothing is cancelled, and requestId gets no result event.
              DbC.Fail(this, "Curve writing service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_CancelWriteCurve" + context.RequestIdentifier);
            // CancelWriteCurvesRequest carries only the request identifier and names no curve.
            service.CancelWriteCurvesRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Only requestId is written back on suspension.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_CancelWriteCurve" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code of the cancel request is raised; this body raises no outcome for the
          // write that was running.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_NewDataSet body
        /// <summary>
        /// Creates a new data set through the persistence provider service and raises the response code
        /// for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_NewDataSet_Impl_12a6d567(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // Data set creation also runs as a resumable sequence; a negative position or a position
          // past 2 throws instead of running a step.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The five data set bodies share the persistence provider service type: new, open, save
          // as, save and modified state.
          IBoPersistenceProviderServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoPersistenceProviderServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_NewDataSet" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_NewDataSet" + context.RequestIdentifier);
            
            // The persistence provider service is looked up on each run of step 1 and then kept on
            // the context stack across the wait.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPersistenceProviderService();
            
            if (service == null)
            {
              // If the persistence provider is missing, no data set is created and the caller gets
              // no result event.
              DbC.Fail(this, "Persistence provider service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_NewDataSet" + context.RequestIdentifier);
            // The new data set request carries only the request identifier.
            service.NewDataSetRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // requestId alone is saved in SequenceParameters, in slot 0.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_NewDataSet" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code tells the caller whether the new data set was created.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_OpenDataSet body
        /// <summary>
        /// Opens the data set file filepath through the persistence provider service and raises the
        /// response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_OpenDataSet_Impl_2d5985e8(SequenceContext context,
                                                          string filepath, 
                                                          int requestId
                                                          )
        {
          // Opening a data set runs the same three steps. Unlike most bodies here, its first
          // argument is filepath rather than requestId.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoPersistenceProviderServer service = null;
          
          object[] responseArgs = null;
          
          // Re-entry pops responseArgs first and the persistence provider service second, the
          // reverse of the push order.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoPersistenceProviderServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_OpenDataSet" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_OpenDataSet" + context.RequestIdentifier);
            
            // The service is fetched after the thread switch, when step 1 runs.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPersistenceProviderService();
            
            if (service == null)
            {
              // A missing persistence provider leaves the file unopened and raises no result event
              // for requestId.
              DbC.Fail(this, "Persistence provider service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_OpenDataSet" + context.RequestIdentifier);
            // filepath goes to the service unchecked; an empty or missing path is left to the
            // service.
            service.OpenDataSetRequest(context.RequestIdentifier
                                     , filepath
                                     );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // filepath comes before requestId in the signature, so slot 0 holds filepath and slot 1
          // holds requestId. Swapping them would hand a path where the int is expected on
          // re-entry.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = filepath;
            ((object[])context.SequenceParameters)[1] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_OpenDataSet" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            // A failed open is logged with requestId and then reported through the response code.
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Only the response code is raised for the open; the opened data set itself is not part
          // of the event.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_SaveAsDataSet body
        /// <summary>
        /// Saves the data set as filepath (appended to the file's content when append is set) through
        /// the persistence provider service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_SaveAsDataSet_Impl_bac62a07(SequenceContext context,
                                                          string filepath, 
                                                          bool append, 
                                                          int requestId
                                                          )
        {
          // Save as follows the same positions: 0 switches to the CoDIA thread, 1 sends the
          // request, and 2 raises the result.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoPersistenceProviderServer service = null;
          
          object[] responseArgs = null;
          
          // The saved service and responseArgs are popped on each re-entry before the position is
          // checked against 2.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoPersistenceProviderServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SaveAsDataSet" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SaveAsDataSet" + context.RequestIdentifier);
            
            // Save as uses the same persistence provider as open and save.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPersistenceProviderService();
            
            if (service == null)
            {
              // Without the service nothing is written to filepath, and no result event is raised
              // for requestId.
              DbC.Fail(this, "Persistence provider service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SaveAsDataSet" + context.RequestIdentifier);
            // filepath and append are passed through. When append is true, the service is asked to
            // add to the file's content rather than replace it.
            service.SaveAsDataSetRequest(context.RequestIdentifier
                                       , filepath
                                       , append
                                       );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // The signature order fixes the slots: 0 holds filepath, 1 append and 2 requestId. For
          // example, saving to a path with append false while suspended stores that path, false
          // and the requestId in those slots.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = filepath;
            ((object[])context.SequenceParameters)[1] = append;
            ((object[])context.SequenceParameters)[2] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SaveAsDataSet" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code of the save as request goes to the caller's requestId.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_SaveDataSet body
        /// <summary>
        /// Saves the data set to its file through the persistence provider service and raises the
        /// response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_SaveDataSet_Impl_c5b90ca7(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // Saving to the data set's own file runs the same resumable steps as save as, but
          // without a path.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoPersistenceProviderServer service = null;
          
          object[] responseArgs = null;
          
          // On re-entry the persistence provider service comes back from the context stack, under
          // responseArgs.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoPersistenceProviderServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SaveDataSet" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SaveDataSet" + context.RequestIdentifier);
            
            // The persistence provider is looked up when step 1 runs.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPersistenceProviderService();
            
            if (service == null)
            {
              // If the service is missing, nothing is saved and the caller's requestId gets no
              // result event.
              DbC.Fail(this, "Persistence provider service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SaveDataSet" + context.RequestIdentifier);
            // No path is sent; the request names only the sequence's request identifier, so the
            // file is whichever one the service holds for the data set.
            service.SaveDataSetRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Only requestId needs saving for re-entry.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SaveDataSet" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code tells whether the save succeeded.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_GetModifiedState body
        /// <summary>
        /// Asks whether the data set is modified and raises the flag for requestId when the response
        /// succeeds.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_GetModifiedState_Impl_2b454bdb(SequenceContext context,
                                                          int requestId
                                                          )
        {
          // The modified state query uses the same positions, but its final step reads a typed
          // response instead of only a response code.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoPersistenceProviderServer service = null;
          
          // resultCode and modified are filled only in the final section. They still travel across
          // every suspension, holding null and false until then.
          CoDIAException resultCode = null;
          
          bool modified = new bool();
          
          object[] responseArgs = null;
          
          // The four objects come back in the reverse of their push order: responseArgs, then
          // modified, then resultCode, and last the service.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            modified = (bool)context.PopObject();
            resultCode = (CoDIAException)context.PopObject();
            
            service = (IBoPersistenceProviderServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetModifiedState" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetModifiedState" + context.RequestIdentifier);
            
            // The query goes to the same persistence provider as the data set file bodies.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPersistenceProviderService();
            
            if (service == null)
            {
              // A missing service ends the query with no result event, so the caller gets no
              // modified flag for requestId.
              DbC.Fail(this, "Persistence provider service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_GetModifiedState" + context.RequestIdentifier);
            // The request carries only the request identifier.
            service.GetModifiedStateRequest(context.RequestIdentifier);
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // The service is pushed first and responseArgs last, matching the four pops at the top.
          // requestId is written back into slot 0.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(resultCode);
            context.PushObject(modified);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_GetModifiedState" + context.RequestIdentifier);
          // A failed result is logged, but the event below depends only on the type of the result.
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The event is raised only when the result is a GetModifiedStateResponse; for any other
          // result type the caller gets nothing for requestId. On success the arguments are one
          // element holding Modified, for example { true } for a changed data set. For a failed
          // response code the arguments are null.
          if (context.ExecutionResult.Result is Clients.BoPersistenceProviderClientData.GetModifiedStateResponse)
          {
            resultCode = ((context.ExecutionResult.Result as Clients.BoPersistenceProviderClientData.GetModifiedStateResponse) as AsyncResult).ResponseCode;
            modified = (context.ExecutionResult.Result as Clients.BoPersistenceProviderClientData.GetModifiedStateResponse).Modified;
            _Owner.ControlPort.FireResultEvent(requestId
                                              ,resultCode
                                              ,resultCode.IsSuccess() ? new object[] { modified } : null
                                              );
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_SetOperationModeRequest body
        /// <summary>
        /// Sets the operation mode through the operation state service and raises the response code for
        /// requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_SetOperationModeRequest_Impl_21540593(SequenceContext context,
                                                          int requestId, 
                                                          PrireLin.DataTypes.EC.Enumerations.BoOperationMode opMode
                                                          )
        {
          // Setting the operation mode follows the same three steps and throws for positions below
          // 0 or above 2.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // This body alone uses the operation state service.
          IBoOperationStateServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoOperationStateServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SetOperationModeRequest" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SetOperationModeRequest" + context.RequestIdentifier);
            
            // The operation state service is fetched on each run of step 1.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoOperationStateService();
            
            if (service == null)
            {
              // If the operation state service is missing, the mode is not set and no result event
              // is raised for requestId.
              DbC.Fail(this, "Operation state service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SetOperationModeRequest" + context.RequestIdentifier);
            // opMode is passed to the service as given.
            service.SetOperationModeRequest(context.RequestIdentifier
                                         , opMode
                                         );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Slot 0 receives requestId and slot 1 receives opMode, the order of the signature.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = opMode;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SetOperationModeRequest" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Only the response code is raised; the mode in effect afterwards is not part of the
          // event.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ExportAll body
        /// <summary>
        /// Starts the export of all records to exportPath under invokeId through the record exporting
        /// service and raises the response code for requestId. Progress and end of the export come
        /// through the exporting client's events.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ExportAll_Impl_ef2e8aa9(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId, 
                                                          string exportPath, 
                                                          bool includeParameters, 
                                                          bool includeRecords
                                                          )
        {
          // The export of all records runs the same three steps; the export work itself is started
          // by the request sent at position 1.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The three export bodies share the record exporting service type.
          IBoRecordExportingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExportingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportAll" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportAll" + context.RequestIdentifier);
            
            // The record exporting service is looked up when step 1 runs and then kept on the
            // stack across the wait.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExportingService();
            
            if (service == null)
            {
              // Without the exporting service no export starts and requestId gets no result event.
              DbC.Fail(this, "Record exporting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportAll" + context.RequestIdentifier);
            // invokeId, exportPath and the two include flags go to the service unchanged, next to
            // the sequence's request identifier.
            service.ExportAllRequest(context.RequestIdentifier
                                   , invokeId
                                   , exportPath
                                   , includeParameters
                                   , includeRecords
                                   );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Five arguments are written back in signature order: 0 requestId, 1 invokeId, 2
          // exportPath, 3 includeParameters and 4 includeRecords.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            ((object[])context.SequenceParameters)[2] = exportPath;
            ((object[])context.SequenceParameters)[3] = includeParameters;
            ((object[])context.SequenceParameters)[4] = includeRecords;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportAll" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code raised here belongs to the request that starts the export.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ExportRecords body
        /// <summary>
        /// Starts the export of the records with the given numbers to exportPath under invokeId through
        /// the record exporting service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ExportRecords_Impl_b0c111f9(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId, 
                                                          string exportPath, 
                                                          uint[] recordNumbers, 
                                                          bool includeParameters, 
                                                          bool includeRecords
                                                          )
        {
          // The export of chosen records uses the same step layout as the export of all records.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoRecordExportingServer service = null;
          
          object[] responseArgs = null;
          
          // On re-entry the exporting service and responseArgs are restored before the position
          // check.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExportingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportRecords" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportRecords" + context.RequestIdentifier);
            
            // The export by record numbers goes to the same record exporting service as the other
            // exports.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExportingService();
            
            if (service == null)
            {
              // A missing service ends the sequence with no export and no result event for
              // requestId.
              DbC.Fail(this, "Record exporting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportRecords" + context.RequestIdentifier);
            // recordNumbers is handed over as the array given; this body neither checks nor copies
            // it, and an empty array is passed as it is.
            service.ExportRecordsRequest(context.RequestIdentifier
                                       , invokeId
                                       , exportPath
                                       , recordNumbers
                                       , includeParameters
                                       , includeRecords
                                       );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Six slots are written back: 0 requestId, 1 invokeId, 2 exportPath, 3 recordNumbers, 4
          // includeParameters and 5 includeRecords. Slot 3 holds the same array reference the body
          // received.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            ((object[])context.SequenceParameters)[2] = exportPath;
            ((object[])context.SequenceParameters)[3] = recordNumbers;
            ((object[])context.SequenceParameters)[4] = includeParameters;
            ((object[])context.SequenceParameters)[5] = includeRecords;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportRecords" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The caller gets the response code of the start request under its requestId.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ExportByExpression body
        /// <summary>
        /// Starts the export of the records that satisfy expression to exportPath under invokeId
        /// through the record exporting service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ExportByExpression_Impl_5fe0ce16(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId, 
                                                          string exportPath, 
                                                          PrireLin.DataTypes.EC.Implementations.BoExpression expression, 
                                                          bool includeParameters, 
                                                          bool includeRecords
                                                          )
        {
          // The export by expression follows the same steps as the other two exports.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoRecordExportingServer service = null;
          
          object[] responseArgs = null;
          
          // The record exporting service is popped from under responseArgs on each re-entry.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExportingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportByExpression" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportByExpression" + context.RequestIdentifier);
            
            // The exporting service is looked up again whenever step 1 runs.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExportingService();
            
            if (service == null)
            {
              // Without the service the expression is never sent, and requestId gets no result
              // event.
              DbC.Fail(this, "Record exporting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExportByExpression" + context.RequestIdentifier);
            // The expression is passed to the service as built by the caller; this body does not
            // evaluate it.
            service.ExportByExpressionRequest(context.RequestIdentifier
                                            , invokeId
                                            , exportPath
                                            , expression
                                            , includeParameters
                                            , includeRecords
                                            );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Slot 3 holds the expression; the other five slots follow the signature order, as in
          // the other exports.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            ((object[])context.SequenceParameters)[2] = exportPath;
            ((object[])context.SequenceParameters)[3] = expression;
            ((object[])context.SequenceParameters)[4] = includeParameters;
            ((object[])context.SequenceParameters)[5] = includeRecords;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExportByExpression" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code is raised for requestId whether the start request succeeded or
          // failed.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ExtractRecords body
        /// <summary>
        /// Starts the extraction of the records with the given indexes under invokeId through the
        /// record extracting service and raises the response code for requestId. Progress and end of
        /// the extraction come through the extracting client's events.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ExtractRecords_Impl_1f7fa03b(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId, 
                                                          uint[] recordIndexes
                                                          )
        {
          // The extraction of chosen records runs the same three steps as the exports.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // The two extract bodies use the record extracting service type.
          IBoRecordExtractingServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExtractingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExtractRecords" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExtractRecords" + context.RequestIdentifier);
            
            // The extracting service is fetched when step 1 runs.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExtractingService();
            
            if (service == null)
            {
              // If the service is missing, no extraction starts and no result event is raised for
              // requestId.
              DbC.Fail(this, "Record extracting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExtractRecords" + context.RequestIdentifier);
            // recordIndexes is passed as the array given, together with invokeId.
            service.ExtractRecordsRequest(context.RequestIdentifier
                                        , invokeId
                                        , recordIndexes
                                        );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Slots 0 to 2 receive requestId, invokeId and recordIndexes in signature order.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            ((object[])context.SequenceParameters)[2] = recordIndexes;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExtractRecords" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The response code raised here is that of the start request.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_ExtractByExpression body
        /// <summary>
        /// Starts the extraction of the records that satisfy expression under invokeId through the
        /// record extracting service and raises the response code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_ExtractByExpression_Impl_798e532c(SequenceContext context,
                                                          int requestId, 
                                                          Guid invokeId, 
                                                          PrireLin.DataTypes.EC.Implementations.BoExpression expression
                                                          )
        {
          // Extraction by expression follows the same positions as extraction by indexes.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          IBoRecordExtractingServer service = null;
          
          object[] responseArgs = null;
          
          // On re-entry the extracting service comes back from the stack, beneath responseArgs.
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoRecordExtractingServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExtractByExpression" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExtractByExpression" + context.RequestIdentifier);
            
            // The same record extracting service as the index based extraction is used.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoRecordExtractingService();
            
            if (service == null)
            {
              // A missing service leaves the expression unsent and raises no result event.
              DbC.Fail(this, "Record extracting service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_ExtractByExpression" + context.RequestIdentifier);
            // invokeId and expression go to the service unchanged.
            service.ExtractByExpressionRequest(context.RequestIdentifier
                                             , invokeId
                                             , expression
                                             );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Slots 0 to 2 receive requestId, invokeId and expression.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = invokeId;
            ((object[])context.SequenceParameters)[2] = expression;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_ExtractByExpression" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // The caller's requestId receives the response code of the start request.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

        #region Method Sequence_SetDisplayConfig body
        /// <summary>
        /// Writes the display configuration through the print config service and raises the response
        /// code for requestId.
        /// </summary>
        [SynchronousExecutionAllowedAttribute()]
        private void Sequence_SetDisplayConfig_Impl_6edca791(SequenceContext context,
                                                          int requestId, 
                                                          PrireLin.DataTypes.EC.Implementations.BoDisplayConfig config
                                                          )
        {
          // Writing the display configuration runs the same three steps as every other body here.
          if (context.ExecutionPosition < 0)
          {
            throw new ExecutionNotStartedException();
          }
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.FACILITY;
          
          // Only this body uses the print config service.
          IBoPrintConfigServer service = null;
          
          object[] responseArgs = null;
          
          if (context.ExecutionPosition != 0)
          {
            responseArgs = (object[])context.PopObject();
            
            service = (IBoPrintConfigServer)context.PopObject();
          }
          
          int position = context.ExecutionPosition;
          if (position > 2)
          {
            throw new ExecutionFinishedException();
          }
          
          bool suspended = false;
          
          if (position == 0)
          {
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SetDisplayConfig" + context.RequestIdentifier);
            _Owner.ControlPort.Sequence_SwitchToCoDIAThread(context.NewChild());
            context.Yield();
            if (context.WaitForResponse(1))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
              position = 1;
            }
          }
          
          if (!suspended && position == 1)
          {
            ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SetDisplayConfig" + context.RequestIdentifier);
            
            // The print config service is looked up when step 1 runs.
            service = (this.ServiceManager as EnvelopeCurveServiceManager).GetBoPrintConfigService();
            
            if (service == null)
            {
              // Without the service the configuration is not written, and requestId gets no result
              // event.
              DbC.Fail(this, "Print config service could not found.");
              context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
              return;
            }
            
            ((DynamicPort)_Owner.ControlPort).AddRequestToQueue("Sequence_SetDisplayConfig" + context.RequestIdentifier);
            // The service takes the configuration wrapped in its value type, the form in which
            // GetDisplayConfig hands it out.
            service.SetDisplayConfigRequest(context.RequestIdentifier
                                           , new PrireLin.DataTypes.EC.BoDisplayConfigValue(config)
                                           );
            context.Yield();
            if (context.WaitForResponse(2))
            {
              suspended = true;
            }
            else
            {
              context.BreakAfterYield = true;
            }
          }
          
          // Slot 1 keeps the plain config, not the wrapped value, so a later run of step 1 would
          // wrap it again.
          if (suspended)
          {
            context.PushObject(service);
            context.PushObject(responseArgs);
            
            ((object[])context.SequenceParameters)[0] = requestId;
            ((object[])context.SequenceParameters)[1] = config;
            return;
          }
          
          ((DynamicPort)_Owner.ControlPort).RemoveRequestFromQueue("Sequence_SetDisplayConfig" + context.RequestIdentifier);
          if (context.ExecutionResult.IsSuccessful() == false)
          {
            Log.Warn(this, MethodBase.GetCurrentMethod().Name + " failed, requestId: " + requestId);
          }
          
          // Only the response code of the write is raised to the caller.
          _Owner.ControlPort.FireResultEvent(requestId
                                            ,context.ExecutionResult.Result.ResponseCode
                                            , new string[] { string.Empty }
                                            );
          
          context.ExecutionState = SequenceContext.SequenceExecutionState.SERVICE;
        }
        #endregion

  }
}
