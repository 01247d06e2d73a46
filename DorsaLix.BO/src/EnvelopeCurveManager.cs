using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.BaseLib.CALTEZO.UserInteraction;
using PrireLin.BaseLib.CALTEZO.UserInteraction.Parameters;
using System;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using DorsaLix.Calculation;

namespace DorsaLix.BO
{
    /// <summary>
    /// Function execution manager for the envelope curve functions.
    /// Provides the sequences for reading and writing envelope curves.
    /// </summary>
    public class EnvelopeCurveManager : FunctionExecutionManager
    {
        /// <summary>
        /// Initializes a new instance of the EnvelopeCurveManager class.
        /// </summary>
        /// <param name="mainPort">"Main port"-Port object.</param>
        public EnvelopeCurveManager(MainPort mainPort)
            : base(mainPort)
        {
            // A null port is replaced by a new MainPort bound to this manager, so later uses of
            // MainPort in the sequences have an object to call.
            if (mainPort == null)
            {
                mainPort = new MainPort(this);
            }
            this._MainPort = mainPort;
        }

        #region Sequence_ReadCurve
        /// <summary>
        /// Sequence_ReadCurve implementation.
        /// Call this method on the "Function management" port to start the "read curve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameter">read mode.</param>
        [SynchronousExecutionAllowed()]
        private void Sequence_ReadCurve_Impl(
            [NotNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            FunctionParameters parameter)
        {
            // A negative position means the coroutine runtime has not started this sequence.
            // Position 0 is the first pass and 1 is the resumption after the curve reader
            // responds.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            // The sequence is marked cancellable on every entry, both the first pass and the
            // resumed one.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Cancellable;

            // Initialize local ValueHolder object 
            FunctionInstanceHandle functionInstanceHandle = default; bool isSinglecurveRead = default; object[] parts = default; CoDIAException exception = default;
            if (context.ExecutionPosition != 0)
            {
                // These pops run in exact reverse of the pushes made before suspending (exception,
                // handle, flag, parts), because the context stores them as a stack. Adding,
                // removing or reordering a local means changing both places together, or the casts
                // will fail or values will be swapped.
                parts = (object[])context.PopObject();
                isSinglecurveRead = (bool)context.PopObject();
                functionInstanceHandle = (FunctionInstanceHandle)context.PopObject();
                exception = (CoDIAException)context.PopObject();
            }
            // ******************** UPDATE START ******************** 

            /* HINT: 
             * Don't change the code structure, because it is necessary for a continuous asynchronous excution flow! 
             */

            if (context.ExecutionPosition == 0)
            {
                // Starts code segment 'Start sequence'

                DbC.RequireMemberNotNull(this, this.GetBusinessObject(instanceName));
                DbC.RequireMemberNotNull(this, this.GetFunctionExecutionServerPort(instanceName));

                // The client and instance handle are kept on the manager only while the sequence
                // runs and are cleared again in the finish block. Only one such pair is held at a
                // time.
                this.CurrentFunctionClient = func_client;
                exception = CoDIAException.Success;
                this.LogOutput(LogType.Debug, null, "Start single reading curve sequence ...", new object[0]);

                functionInstanceHandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func);
                this.CurrentFunctionInstanceHandle = functionInstanceHandle;
                // The client gets its instance handle and a success code right away, before any
                // curve data is read. The real outcome arrives later through
                // FunctionFinishedNotification.
                func_client.InvokeFunctionResponse(requestID, exception, functionInstanceHandle);
                // This registers the context's request identifier so that the response from the
                // curve reader resumes this same context.
                this.GetFunctionExecutionServerPort(instanceName).InternalProvidedFunctionExecutionServer.SetContinueRequestID(instanceName, context.RequestIdentifier);
                // The queue key is the sequence name plus the request identifier. The finish block
                // must remove exactly the same string, or the entry stays in the queue.
                this.MainPort.AddRequestToQueue("ReadCurve" + context.RequestIdentifier);

                // Finished code segment 'Start sequence'
                // Starts code segment 'Start Curve Reader'
                isSinglecurveRead = null == parameter;
                // A null parameter selects a single curve read through the reading server. Any
                // non-null parameter, whatever it contains, routes the read to the print job. The
                // flag is also returned to the client as the function result.
                if (isSinglecurveRead)
                {
                    (this.GetBusinessObject(instanceName) as BusinessObject).CurveReader.StartOneShotReadSequence("DorsaLix.BO.OperationControl.CurveReadingServer");
                }
                else
                {
                    (this.GetBusinessObject(instanceName) as BusinessObject).CurveReader.StartOneShotReadSequence("DorsaLix.BO.OperationControl.PrintJob");
                }
                // Finished code segment 'Start Curve Reader'
                context.Yield();
                // If a response must be awaited, the locals are pushed and the call arguments are
                // written back into SequenceParameters, because the proxy rebuilds the arguments
                // from that array when the sequence resumes. The method then returns and runs
                // again later at position 1.
                if (context.WaitForResponse(1))
                {
                    // The push order here must be the reverse of the pop order at the top of the
                    // method.
                    context.PushObject(exception);
                    context.PushObject(functionInstanceHandle);
                    context.PushObject(isSinglecurveRead);
                    context.PushObject(parts);
                    ((object[])context.SequenceParameters)[0] = func_client;
                    ((object[])context.SequenceParameters)[1] = requestID;
                    ((object[])context.SequenceParameters)[2] = func;
                    ((object[])context.SequenceParameters)[3] = instanceName;
                    ((object[])context.SequenceParameters)[4] = parameter;
                    return;
                }
                else
                {
                    // When no wait is needed, the method does not return. It goes on to the
                    // position 1 check below in the same call.
                    context.BreakAfterYield = true;
                }
            }
            // This runs after the reader has answered. It dequeues the request, reports the
            // context's response code to the client, logs the failure when the result is
            // unsuccessful, and then releases the current client and handle.
            if ((context.ExecutionPosition == 1))
            {

                // Finish sequence
                this.MainPort.RemoveRequestFromQueue("ReadCurve" + context.RequestIdentifier);
                // Inform client that the function has been finished. 
                func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, functionInstanceHandle,
                    new TransparentFunctionResult(isSinglecurveRead));

                // The client is notified before the error is logged, so a failure is both reported
                // and logged.
                if (!context.ExecutionResult.IsSuccessful())
                {
                    this.LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode,
                    "Sequence_ReadCurve failed");
                }

                this.CurrentFunctionInstanceHandle = null;
                this.CurrentFunctionClient = null;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                // ******************** UPDATE END ******************** 

                return;
            }

            // Any position other than 0 or 1 means this sequence has already completed.
            throw new ExecutionFinishedException();
        }

        /// <summary>
        /// Setups the context variables and possibly executes the sequence.
        /// </summary>
        /// <param name="context">Context for asynchronous execution.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed()]
        private void Sequence_ReadCurve_Proxy([NotNull()] SequenceContext context)
        {
            // The casts must follow the argument order used by ExecuteSequence and by the
            // write-back before suspension: client, request id, function, instance name,
            // parameter. A null parameter casts through as null.
            object[] ctxtParams = context.SequenceParameters;
            this.Sequence_ReadCurve_Impl(
                context,
                (IFunctionExecutionClient)ctxtParams[0],
                (int)ctxtParams[1],
                (FunctionIdentifier)ctxtParams[2],
                (string)ctxtParams[3],
                (FunctionParameters)ctxtParams[4]);
        }

        /// <summary>
        /// Call this method on the "Function management" port to start the "read curve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameter">read mode.</param>
        public void Sequence_ReadCurve([AllowNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            FunctionParameters parameter)
        {
            SequenceFunction myFunction =
                            new SequenceFunction(this.Sequence_ReadCurve_Proxy);

            // A null context starts a new run. A disposed context cannot be reused and is
            // rejected, so the caller has to pass null or a fresh context to restart.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                                "SequenceContext",
                                "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again."
                                                    );
            }

            // The proxy, not the implementation, is registered, so every resumption unpacks the
            // arguments again from SequenceParameters.
            context.ContextInformation.SequenceFunction = myFunction;

            CoRoutine.ExecuteSequence(context, func_client, requestID, func, instanceName, parameter);
        }
        #endregion

        #region Sequence_ReadRefCurve
        /// <summary>
        /// Sequence_ReadRefCurve implementation.
        /// Call this method on the "Function management" port to start the "ReadRefCurve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameter">command string.</param>
        [SynchronousExecutionAllowed()]
        private void Sequence_ReadRefCurve_Impl(
            [NotNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            StringParameters parameter)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Cancellable;

            // Initialize local ValueHolder object 
            string parameterValues ; uint buildingIndex = default;  FunctionInstanceHandle functionInstanceHandle = default;       CoDIAException exception = default;               string[] parts = default;      char[] delimiter = default;
            if (context.ExecutionPosition != 0)
            {
                // These pops reverse the push order delimiter, parts, handle, exception, index,
                // value. Both lists must change together.
                delimiter = (char[])context.PopObject();
                   parts = (string[])context.PopObject();
                functionInstanceHandle = (FunctionInstanceHandle)context.PopObject();
                               exception = (CoDIAException)context.PopObject();
                           buildingIndex = (uint)context.PopObject();     
                        parameterValues = (string)context.PopObject();
                             }
            // ******************** UPDATE START ******************** 

            /* HINT: 
             * Don't change the code structure, because it is necessary for a continuous asynchronous excution flow! 
             */

            if (context.ExecutionPosition == 0)
            {
                // Starts code segment 'Start sequence'
               
                DbC.RequireMemberNotNull(this, parameter);

                DbC.RequireMemberNotNull(this, this.GetBusinessObject(instanceName));
                DbC.RequireMemberNotNull(this, this.GetFunctionExecutionServerPort(instanceName));
                // The command string has the form value:index. For example, "X:3" gives the value
                // "X" and index 3. With "X:3:9", anything after the second colon is ignored.
                parameterValues = parameter.ParamValue;
                // split value and index from command string
                delimiter = new char[] { ':' };
                parts = parameterValues.Split(delimiter);
                parameterValues = parts[0];
                // A string without a colon makes parts[1] out of range. A non-numeric, negative or
                // too-large index makes uint.Parse throw. Either way this happens before anything
                // is queued or reported to the client.
                buildingIndex = uint.Parse(parts[1]);

                this.CurrentFunctionClient = func_client;
                exception = CoDIAException.Success;
                // Debug information
                this.LogOutput(LogType.Debug, null, "Start reading special curve sequence ...", new object[0]);

                functionInstanceHandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func);
                this.CurrentFunctionInstanceHandle = functionInstanceHandle;
                func_client.InvokeFunctionResponse(requestID, exception, functionInstanceHandle);
                this.GetFunctionExecutionServerPort(instanceName).InternalProvidedFunctionExecutionServer.SetContinueRequestID(instanceName, context.RequestIdentifier);
                // The key "ReadRefCurve" plus the request identifier must match the removal in the
                // finish block.
                this.MainPort.AddRequestToQueue("ReadRefCurve" + context.RequestIdentifier);

                // Finished code segment 'Start sequence'
                // Starts code segment 'Start Read Sequence'
                (this.GetBusinessObject(instanceName) as BusinessObject).CurveReader.StartSpecialReadSequence("DorsaLix.BO.OperationControl.CurveReadingServer", buildingIndex, parameterValues);
                // Finished code segment 'Start Read Sequence'
                context.Yield();
                if (context.WaitForResponse(1))
                {

                    // ******************** UPDATE END ******************** 
                    context.PushObject(parameterValues);
                    // The order of these pushes must mirror the pops at the top of the method.
                    context.PushObject(buildingIndex);
                    context.PushObject(exception);
                    context.PushObject(functionInstanceHandle);
                    context.PushObject(parts);
                    context.PushObject(delimiter);
                    ((object[])context.SequenceParameters)[0] = func_client;
                    ((object[])context.SequenceParameters)[1] = requestID;
                    ((object[])context.SequenceParameters)[2] = func;
                    ((object[])context.SequenceParameters)[3] = instanceName;
                    ((object[])context.SequenceParameters)[4] = parameter;
                    return;
                }
                else
                {
                    context.BreakAfterYield = true;
                }
            }

            // The result always reports true, whatever the response code says. Success or failure
            // is carried only by the response code.
            if ((context.ExecutionPosition == 1))
            {

                // ******************** UPDATE START ******************** 

                // Finish sequence
                this.MainPort.RemoveRequestFromQueue("ReadRefCurve" + context.RequestIdentifier);

                // Inform client that the function has been finished. 
                func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, functionInstanceHandle,
                    new TransparentFunctionResult(true));

                if (!context.ExecutionResult.IsSuccessful())
                {
                    this.LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode,
                    "Sequence_ReadRefCurve failed");
                }

                this.CurrentFunctionInstanceHandle = null;
                this.CurrentFunctionClient = null;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                // ******************** UPDATE END ******************** 

                return;
            }

            throw new ExecutionFinishedException();
        }

        /// <summary>
        /// Setups the context variables and possibly executes the sequence.
        /// </summary>
        /// <param name="context">Context for asynchronous execution.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed()]
        private void Sequence_ReadRefCurve_Proxy([NotNull()] SequenceContext context)
        {
            // This reads five arguments, in the same order as the write-back before suspension.
            object[] ctxtParams = context.SequenceParameters;
            this.Sequence_ReadRefCurve_Impl(
                context,
                (IFunctionExecutionClient)ctxtParams[0],
                (int)ctxtParams[1],
                (FunctionIdentifier)ctxtParams[2],
                (string)ctxtParams[3],
                (StringParameters)ctxtParams[4]);
        }

        /// <summary>
        /// Call this method on the "Function management" port to start the "ReadRefCurve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameter">command string.</param>
        public void Sequence_ReadRefCurve([AllowNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            StringParameters parameter)
        {
            SequenceFunction myFunction =
                            new SequenceFunction(this.Sequence_ReadRefCurve_Proxy);

            // A null context starts a new run. A disposed context is rejected instead of being
            // restarted.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                                "SequenceContext",
                                "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again."
                                                    );
            }

            context.ContextInformation.SequenceFunction = myFunction;

            CoRoutine.ExecuteSequence(context, func_client, requestID, func, instanceName, parameter);
        }
        #endregion

        #region Sequence_CyclicReadCurve
        /// <summary>
        /// Sequence_CyclicReadCurve implementation.
        /// Call this method on the "Function management" port to start the "cyclic read curve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        [SynchronousExecutionAllowed()]
        private void Sequence_CyclicReadCurve_Impl(
            [NotNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Cancellable;

            // Initialize local ValueHolder object 
            FunctionInstanceHandle functionInstanceHandle = default; CoDIAException exception = default;           object[] parts = default;
            if (context.ExecutionPosition != 0)
            {
                // Pops run in reverse of the pushes exception, handle, parts. The parts value is
                // never assigned, but it still takes a slot on the stack and has to stay
                // symmetric.
                parts = (object[])context.PopObject();
                functionInstanceHandle = (FunctionInstanceHandle)context.PopObject();
                exception = (CoDIAException)context.PopObject();
            }
            // ******************** UPDATE START ******************** 

            /* HINT: 
             * Don't change the code structure, because it is necessary for a continuous asynchronous excution flow! 
             */

            if (context.ExecutionPosition == 0)
            {
                // Starts code segment 'Start sequence'

                DbC.RequireMemberNotNull(this, this.GetBusinessObject(instanceName));
                DbC.RequireMemberNotNull(this, this.GetFunctionExecutionServerPort(instanceName));

                this.CurrentFunctionClient = func_client;
                exception = CoDIAException.Success;
                this.LogOutput(LogType.Debug, null, "Start cyclic reading curve sequence ...", new object[0]);

                functionInstanceHandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func);
                this.CurrentFunctionInstanceHandle = functionInstanceHandle;
                func_client.InvokeFunctionResponse(requestID, exception, functionInstanceHandle);
                this.GetFunctionExecutionServerPort(instanceName).InternalProvidedFunctionExecutionServer.SetContinueRequestID(instanceName, context.RequestIdentifier);
                // The key "CyclicReadCurve" plus the request identifier pairs with the removal in
                // the finish block.
                this.MainPort.AddRequestToQueue("CyclicReadCurve" + context.RequestIdentifier);

                // Finished code segment 'Start sequence'
                // Starts code segment 'Start Read Sequence'
                (this.GetBusinessObject(instanceName) as BusinessObject).CurveReader.StartCyclicReadSequence("DorsaLix.BO.OperationControl.CurveReadingServer");
                // Finished code segment 'Start Read Sequence'
                context.Yield();
                // This sequence takes only four arguments, so only indices 0 to 3 are written
                // back. The proxy reads the same four.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(exception);
                    context.PushObject(functionInstanceHandle);
                    context.PushObject(parts);
                    ((object[])context.SequenceParameters)[0] = func_client;
                    ((object[])context.SequenceParameters)[1] = requestID;
                    ((object[])context.SequenceParameters)[2] = func;
                    ((object[])context.SequenceParameters)[3] = instanceName;
                    return;
                }
                else
                {
                    context.BreakAfterYield = true;
                }
            }
            // This finishes the cyclic sequence. It dequeues the request, notifies the client and
            // logs an unsuccessful result.
            if ((context.ExecutionPosition == 1))
            {
                // ******************** UPDATE START ******************** 

                // Finish sequence
                this.MainPort.RemoveRequestFromQueue("CyclicReadCurve" + context.RequestIdentifier);


                // Inform client that the function has been finished. 
                func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, functionInstanceHandle,
                    new TransparentFunctionResult(true));

                if (!context.ExecutionResult.IsSuccessful())
                {
                    this.LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode,
                    "Sequence_CyclicReadCurve failed");
                }

                this.CurrentFunctionInstanceHandle = null;
                this.CurrentFunctionClient = null;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                // ******************** UPDATE END ******************** 

                return;
            }

            throw new ExecutionFinishedException();
        }

        /// <summary>
        /// Setups the context variables and possibly executes the sequence.
        /// </summary>
        /// <param name="context">Context for asynchronous execution.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed()]
        private void Sequence_CyclicReadCurve_Proxy([NotNull()] SequenceContext context)
        {
            // These casts match the four-argument ExecuteSequence call below. There is no
            // parameter slot.
            object[] ctxtParams = context.SequenceParameters;
            this.Sequence_CyclicReadCurve_Impl(
                context,
                (IFunctionExecutionClient)ctxtParams[0],
                (int)ctxtParams[1],
                (FunctionIdentifier)ctxtParams[2],
                (string)ctxtParams[3]);
        }

        /// <summary>
        /// Call this method on the "Function management" port to start the "cyclic read curve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        public void Sequence_CyclicReadCurve([AllowNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName)
        {
            SequenceFunction myFunction =
                            new SequenceFunction(this.Sequence_CyclicReadCurve_Proxy);

            // A null context starts a new run. A disposed one is rejected.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                                "SequenceContext",
                                "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again."
                                                    );
            }

            context.ContextInformation.SequenceFunction = myFunction;

            CoRoutine.ExecuteSequence(context, func_client, requestID, func, instanceName);
        }
        #endregion


        #region Sequence_WriteSpecialCurve
        /// <summary>
        /// Sequence_WriteSpecialCurve implementation.
        /// Call this method on the "Function management" port to start the "WriteSpecialCurve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameters">command string.</param>
        [SynchronousExecutionAllowed()]
        private void Sequence_WriteSpecialCurve_Impl(
            [NotNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            StringParameters parameters)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Cancellable;

            // Initialize local ValueHolder object 
            FunctionInstanceHandle functionInstanceHandle = default; CoDIAException exception = default;           object[] parts = default;
            if (context.ExecutionPosition != 0)
            {
                // Pops run in reverse of the pushes exception, handle, parts, and must change
                // together with them.
                parts = (object[])context.PopObject();
                functionInstanceHandle = (FunctionInstanceHandle)context.PopObject();
                exception = (CoDIAException)context.PopObject();
            }
            // ******************** UPDATE START ******************** 

            /* HINT: 
             * Don't change the code structure, because it is necessary for a continuous asynchronous excution flow! 
             */

            if (context.ExecutionPosition == 0)
            {
                // Starts code segment 'Start sequence'

                DbC.RequireMemberNotNull(this, parameters);

                DbC.RequireMemberNotNull(this, this.GetBusinessObject(instanceName));
                DbC.RequireMemberNotNull(this, this.GetFunctionExecutionServerPort(instanceName));

                this.CurrentFunctionClient = func_client;
                exception = CoDIAException.Success;
                this.LogOutput(LogType.Debug, null, "Start writing special curve sequence ...", new object[0]);

                functionInstanceHandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func);
                this.CurrentFunctionInstanceHandle = functionInstanceHandle;
                func_client.InvokeFunctionResponse(requestID, exception, functionInstanceHandle);
                this.GetFunctionExecutionServerPort(instanceName).InternalProvidedFunctionExecutionServer.SetContinueRequestID(instanceName, context.RequestIdentifier);
                // The queue key here is "WriteCurve", not the method name. The finish block
                // removes the same string, so both must change together.
                this.MainPort.AddRequestToQueue("WriteCurve" + context.RequestIdentifier);

                // Finished code segment 'Start sequence'
                // Starts code segment 'Start Write Sequence'
                (this.GetBusinessObject(instanceName) as BusinessObject).CurveReader.StartSpecialWriteSequence("DorsaLix.BO.OperationControl.CurveReadingServer", parameters.ParamValue);
                // Finished code segment 'Start Write Sequence'
                context.Yield();
                // The parameters are written back to slot 4 so that the proxy can rebuild them
                // when the sequence resumes.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(exception);
                    context.PushObject(functionInstanceHandle);
                    context.PushObject(parts);
                    ((object[])context.SequenceParameters)[0] = func_client;
                    ((object[])context.SequenceParameters)[1] = requestID;
                    ((object[])context.SequenceParameters)[2] = func;
                    ((object[])context.SequenceParameters)[3] = instanceName;
                    ((object[])context.SequenceParameters)[4] = parameters;
                    return;
                }
                else
                {
                    context.BreakAfterYield = true;
                }
            }
            // This finishes the write. It dequeues "WriteCurve" plus the request identifier,
            // notifies the client and logs an unsuccessful result.
            if ((context.ExecutionPosition == 1))
            {
                // ******************** UPDATE START ******************** 

                // Finish sequence
                this.MainPort.RemoveRequestFromQueue("WriteCurve" + context.RequestIdentifier);

                // Inform client that the function has been finished. 
                func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, functionInstanceHandle,
                    new TransparentFunctionResult(true));

                if (!context.ExecutionResult.IsSuccessful())
                {
                    this.LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode,
                    "Sequence_WriteSpecialCurve failed");
                }

                this.CurrentFunctionInstanceHandle = null;
                this.CurrentFunctionClient = null;
                context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                // ******************** UPDATE END ******************** 

                return;
            }

            throw new ExecutionFinishedException();
        }

        /// <summary>
        /// Setups the context variables and possibly executes the sequence.
        /// </summary>
        /// <param name="context">Context for asynchronous execution.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed()]
        private void Sequence_WriteSpecialCurve_Proxy([NotNull()] SequenceContext context)
        {
            // These casts follow the argument order of the ExecuteSequence call in
            // Sequence_WriteSpecialCurve.
            object[] ctxtParams = context.SequenceParameters;
            this.Sequence_WriteSpecialCurve_Impl(
                context,
                (IFunctionExecutionClient)ctxtParams[0],
                (int)ctxtParams[1],
                (FunctionIdentifier)ctxtParams[2],
                (string)ctxtParams[3],
                (StringParameters)ctxtParams[4]);
        }

        /// <summary>
        /// Call this method on the "Function management" port to start the "WriteSpecialCurve" sequence.
        /// </summary>
        /// <param name="context">Context element for asynchronous execution.</param>
        /// <param name="func_client">InvokingClient.</param>
        /// <param name="requestID">Function instance request identifier.</param>
        /// <param name="func">Function handle.</param>
        /// <param name="instanceName">Business object instance name.</param>
        /// <param name="parameters">command string.</param>
        public void Sequence_WriteSpecialCurve([AllowNull()] SequenceContext context,
            IFunctionExecutionClient func_client,
            int requestID,
            FunctionIdentifier func,
            string instanceName,
            StringParameters parameters)
        {
            SequenceFunction myFunction =
                            new SequenceFunction(this.Sequence_WriteSpecialCurve_Proxy);

            // A null context starts a new run. A disposed one is rejected.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException(
                                "SequenceContext",
                                "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again."
                                                    );
            }

            context.ContextInformation.SequenceFunction = myFunction;

            CoRoutine.ExecuteSequence(context, func_client, requestID, func, instanceName, parameters);
        }
        #endregion


    }
}
