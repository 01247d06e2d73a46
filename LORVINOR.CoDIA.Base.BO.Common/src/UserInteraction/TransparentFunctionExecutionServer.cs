/*
 * Routes function execution between a FunctionExecutionManager and an externally provided client.
 * Requests are dispatched by function name to one of three manager sequences, and an unknown name
 * resumes the waiting coroutine with a FunctionNotFoundException. A table maps instance names to
 * pending continue request IDs. A response whose ID is in that table clears the entry and resumes
 * the coroutine, while any other response, along with finish, cancel and progress notifications,
 * goes to the external client. Initialize and the client property must be set before traffic
 * arrives, because both are used without null checks.
 */
using System;
using System.Collections;
using System.Reflection;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.Generic;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation;

namespace LORVINOR.CoDIA.Base.BO.Common.UserInteraction
{
    public abstract class TransparentFunctionExecutionServer : ServiceBase, IFunctionExecutionServer
    {
        #region constructor

        protected TransparentFunctionExecutionServer()
        {
            // The table exists from construction, so Get and Set work at once; after Dispose(true)
            // it is null and both throw NullReferenceException.
            _ContinueRequestIDs = new Hashtable();
        }

        #endregion

        #region IDisposable implementation

        ~TransparentFunctionExecutionServer()
        {
            // Passing false from the finalizer means the base Dispose(bool) releases nothing here.
            Dispose(false);
        }

        public void Initialize(FunctionExecutionManager manager)
        {
            _Manager = manager;
        }

        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");

            Dispose(true);

            //GC.SuppressFinalize(this) verhindert,
            //das im finalizer der Aufruf der Dispose()-Methode erfolgt

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the true path drops references; overrides can add their own cleanup.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Manager = null;
                _ExternalProvidedFunctionExecutionClient = null;

                if (_ContinueRequestIDs != null)
                {
                    _ContinueRequestIDs.Clear();
                    _ContinueRequestIDs = null;
                }
            }
        }

        #endregion

        #region ContinueRequestID zuordnung

        private Hashtable _ContinueRequestIDs = null;

        public int GetContinueRequestID(string instanceName)
        {
            // Returned when the instance has no entry, and also after a matching response has
            // reset its entry.
            int returnValue = CoRoutine.UndefinedRequestIdentifier;

            if (_ContinueRequestIDs.ContainsKey(instanceName))
            {
                // The Hashtable holds boxed ints, so the cast unboxes the stored ID.
                returnValue = (int) _ContinueRequestIDs[instanceName];
            }

            return returnValue;
        }

        public void SetContinueRequestID(string instanceName, int requestId)
        {
            // Add would throw on an existing key, so a repeat call overwrites instead: Set("A",5)
            // then Set("A",7) makes Get("A") return 7.
            if (_ContinueRequestIDs.ContainsKey(instanceName) == false)
            {
                _ContinueRequestIDs.Add(instanceName, requestId);
            }
            else
            {
                _ContinueRequestIDs[instanceName] = requestId;
            }
        }

        #endregion

        #region properties

        protected IFunctionExecutionClient _ExternalProvidedFunctionExecutionClient = null;

        /// <summary>
        /// Receives every response and notification the continue table does not claim; while it is
        /// null those forwards throw.
        /// </summary>
        public IFunctionExecutionClient ExternalProvidedFunctionExecutionClient
        {
            get { return _ExternalProvidedFunctionExecutionClient; }
            set { _ExternalProvidedFunctionExecutionClient = value; }
        }
        #endregion

        #region IFunctionExecutionServer member

        /// <summary>
        /// The base class cancels nothing; overrides may.
        /// </summary>
        virtual public void CancelRequest(int requestID, FunctionInstanceHandle handle)
        {
            //do nothing
        }

        public abstract void InvokeFunctionRequest(int requestID, FunctionIdentifier func);

        virtual public void InvokeFunctionRequest(int requestID, FunctionIdentifier func, FunctionParameters parameter)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // The instance name is read from the parameters, so they must be InstanceParameters
            // before the cast below is dereferenced.
            DbC.RequireMemberNotNull(
                this,
                parameter as InstanceParameters);

            string instance = (parameter as InstanceParameters).Instance;

            //call the correct function
            switch (func.FunctionName)
            {
                case "StartOnlineHelp":
                    _Manager.Sequence_StartOnlineHelp(new SequenceContext(), this.ExternalProvidedFunctionExecutionClient, requestID, func, instance,
                                                      parameter as FileRequestParameters);
                    break;
                case "PasteClipboardData":
                    _Manager.Sequence_PasteClipboardData(new SequenceContext(), this.ExternalProvidedFunctionExecutionClient, requestID, func,
                                                         instance, parameter as ClipboardRequestParameters);
                    break;
                case "WriteGenericDeviceData":
                    _Manager.Sequence_WriteGenericDeviceData(new SequenceContext(), this.ExternalProvidedFunctionExecutionClient, requestID,
                                                             func, instance,
                                                             parameter as WriteDeviceDataRequestParameters);
                    break;
                default:
                    // The coroutine is resumed with the error before logging, so the requester is
                    // not left waiting on an unknown function.
                    var exc = new FunctionNotFoundException("The Manager doesn't know the function");
                    CoRoutine.ContinueSequence(requestID, exc);
                    _Manager.LogOutput(LogType.Error, exc, "InvokeFunctionRequest failed");
                    break;
            }
        }

        public void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
        {
            // Example: with {"A":5}, response 5 sets "A" to the undefined ID and resumes sequence
            // 5; if two instances share an ID, only the first one found is reset.
            if (_ContinueRequestIDs.ContainsValue(requestId) == true)
            {
                foreach (DictionaryEntry item in _ContinueRequestIDs)
                {
                    if ((int) item.Value == requestId)
                    {
                        // Writing to the Hashtable during enumeration is followed at once by
                        // break, so the loop never advances over the changed table.
                        _ContinueRequestIDs[item.Key] = CoRoutine.UndefinedRequestIdentifier;
                        break;
                    }
                }

                CoRoutine.ContinueSequence(requestId, result, functionHandle);
            }
            else
            {
                // IDs not registered through SetContinueRequestID belong to the external client.
                _ExternalProvidedFunctionExecutionClient.InvokeFunctionResponse(requestId, result, functionHandle);
            }
        }

        public void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle,
                                                 FunctionResult functionResult)
        {
            _ExternalProvidedFunctionExecutionClient.FunctionFinishedNotification(result, functionHandle, functionResult);
        }

        public void CancelResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
        {
            _ExternalProvidedFunctionExecutionClient.CancelResponse(requestId, result, functionHandle);
        }

        public void ProgressNotification(FunctionInstanceHandle functionHandle, uint percent)
        {
            // Progress is forwarded with a newly constructed LocalizedStringValue and the percent
            // unchanged.
            _ExternalProvidedFunctionExecutionClient.ProgressNotification(functionHandle, new LocalizedStringValue(), percent);
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Set by Initialize and cleared by Dispose(true); requests dereference it directly.
        /// </summary>
        protected FunctionExecutionManager _Manager = null;

        #endregion
    }
}
