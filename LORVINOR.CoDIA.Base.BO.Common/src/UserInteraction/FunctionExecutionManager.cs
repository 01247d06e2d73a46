using System;
using System.Text;
using System.Collections;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;

using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.Common.UserInteraction;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters.Generic;

namespace LORVINOR.CoDIA.Base.BO.Common.UserInteraction
{
    /// <summary>
    /// Contains the server-side functions for a module, that can be called from the GUI.
    /// As the parameters for a function execution request are generic now, each module
    /// must have its own function implementation. Modules can inherit from this class and
    /// overload the parent class functions (but need not overload them all). This allows function
    /// overwriting without changing the module interface definition. 
    /// Modules inheriting from this class may add their proprietary
    /// functionality!
    /// </summary>
    public class FunctionExecutionManager : IDisposable
    {
        #region Member Variables
        //the identifier of the function execution port for direct GUI access
        public const string directGUIAccess = "directGUIAccess";

        protected MainPortBO _MainPort;

        //The BusinessObject instances which should be controlled in the limited form by the 
        //FunctionExecutionManager (due to e.g. window manipulation events)
	    //This is a list of pairs of an instance name and Business-Object reference        
	    private Hashtable _BusinessObjects = null; 

        //the directGUIAccess function execution port
        //contains a list of name-value pairs like (MainInstanceName, FuncServerPort)
	    protected Hashtable _FunctionExecutionPorts;

	    //the resource manager
	    private IResourceManager _ResourceManager = null;

        //the currently active function client. This is the GUI module which executes
        //a function of the BO Module as the result of a GUI interaction.
        private IFunctionExecutionClient _CurrentFunctionClient = null;

        //the corresponding function server
        private IFunctionExecutionServer _FunctionExecutionServer = null;
        
        //the handle of the last call
        private FunctionInstanceHandle _CurrentFunctionInstanceHandle = null;

        #endregion

        /// <summary>
        /// Creates a new instance of the FunctionExecutionManager class.
        /// </summary>
        /// <param name="mainPort"></param>
        protected FunctionExecutionManager(MainPortBO mainPort)
        {
            _MainPort = mainPort;

            _BusinessObjects = new Hashtable();
            _FunctionExecutionPorts = new Hashtable();
        }

        /// <summary>
        /// Finalizer for cleaning up unmanaged resources.
        /// </summary>
        ~FunctionExecutionManager()
        {
            // Do not re-create Dispose clean-up code here.
            Log.Notice(this, "MethodEnter: ~FunctionExecutionManager");
            // Only the managed-reference branch exists, so finalization does nothing beyond
            // logging.
            Dispose(false);
        }

        #region IDisposable Members

        /// <summary>
        /// Implementation of the IDispose interface for cleaning up unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // Before finalizer frees all resources, suppress it.
            System.GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            if (disposing)
            {
                // Dispose managed resources.
                _MainPort = null;

                if (_BusinessObjects != null)
                {
                    _BusinessObjects.Clear();
                    _BusinessObjects = null;
                }

                if (_FunctionExecutionPorts != null)
                {
                    _FunctionExecutionPorts.Clear();
                    _FunctionExecutionPorts = null;
                }

                _ResourceManager = null;
                _CurrentFunctionClient = null;
                _FunctionExecutionServer = null;
                _CurrentFunctionInstanceHandle = null;
            }
        }
        
        #region public Methods
        public bool Initialize(string instanceName, IBusinessLogicBase businessObject)
        {
            // be tolerant if the businessObject has been added before
            if (!_BusinessObjects.ContainsKey(instanceName + businessObject.GetHashCode().ToString()))
            {
                // The key is the instance name followed by the object's hash code. For example,
                // "Main" with hash 12345 gives "Main12345". The same object added again under the
                // same name is skipped. The same name with a different object adds a second entry.
                _BusinessObjects.Add(instanceName + businessObject.GetHashCode().ToString(), businessObject);
            }

            return true;
        }
        
        public IBusinessLogicBase GetBusinessObject(string instanceName)
        {
            IBusinessLogicBase businessLogicBase = null;

            foreach (DictionaryEntry businessObject in _BusinessObjects)
            {
                // Each stored key is rebuilt from the stored value's current hash code. A match
                // therefore needs both the instance name and an unchanged hash. Only the first
                // match in Hashtable order is returned; if there is no match, the result is null.
                if (businessObject.Key.ToString().Equals(instanceName + businessObject.Value.GetHashCode().ToString()))
                {
                    businessLogicBase = businessObject.Value as IBusinessLogicBase;
                    break;
                }
            }

            return businessLogicBase;
        }

        public void SetFunctionExecutionServerPort(IFuncExePort port, string identifier)
        {
            bool isNew = true;

            foreach (DictionaryEntry port_ in _FunctionExecutionPorts)
            {
                if ((String)port_.Key == identifier)
                {
                    // The value is replaced and the loop is left at once, so enumeration never
                    // continues over the modified table. The result is the same as an upsert by
                    // identifier.
                    _FunctionExecutionPorts[port_.Key] = port;
                    isNew = false;
                    break;
                }
            }

            if (isNew)
            {
                // Identifiers are unique keys, so this Add never meets a duplicate here.
                _FunctionExecutionPorts.Add(identifier, port);                
            }
        }

        public IFuncExePort GetFunctionExecutionServerPort(string identifier)
        {
            IFuncExePort exeServerPort_ = null;

            foreach (DictionaryEntry port_ in _FunctionExecutionPorts)
            {
                string exePortKey_ = port_.Key as string;
                // The identifier must not be null, or Equals throws. Keys that are not strings
                // never match. An unknown identifier yields null.
                if (identifier.Equals(exePortKey_))
                {
                    exeServerPort_ = _FunctionExecutionPorts[port_.Key] as IFuncExePort;
                    break;
                }
            }
            return exeServerPort_;
        }

        public void Remove(IBusinessLogicBase knownBusinessObject)
        {
            foreach (DictionaryEntry iEntry in _BusinessObjects)
            {
                if (iEntry.Value.Equals(knownBusinessObject))
                {
                    // The break is required, because a Hashtable cannot be enumerated further
                    // after it has been modified.
                    _BusinessObjects.Remove(iEntry.Key);
                    break;
                }
            }
        }

        public string GetInstanceName(IBusinessLogicBase knownBusinessObject)
        {
            string instanceName = string.Empty;

            foreach(DictionaryEntry iEntry in _BusinessObjects)
            {
                if (iEntry.Value.Equals(knownBusinessObject))
                {
                    instanceName = iEntry.Key as string;
                    // The instance name is the key cut off at the first occurrence of the hash
                    // digits. For example, "Main12345" with hash 12345 gives "Main". If the name
                    // itself contains those digits, the cut happens earlier. Unknown objects yield
                    // string.Empty.
                    instanceName = instanceName.Substring(0, instanceName.IndexOf(iEntry.Value.GetHashCode().ToString()));
                    break;
                }
            }

            return instanceName;
        }
        #endregion

        #region properties
        public IResourceManager ResourceManager
        {
            get { return _ResourceManager; }
            set { _ResourceManager = value; }
        }

        public FunctionInstanceHandle CurrentFunctionInstanceHandle
        {
            get { return _CurrentFunctionInstanceHandle; }
            set { _CurrentFunctionInstanceHandle = value; }
        }

        public IFunctionExecutionClient CurrentFunctionClient
        {
            get { return _CurrentFunctionClient; }
            set { _CurrentFunctionClient = value; }
        }
        
        public IFunctionExecutionServer FunctionExecutionServer
        {
            get { return _FunctionExecutionServer; }
            set { _FunctionExecutionServer = value; }
        }

        /// <summary>
        /// The reference to the main port
        /// </summary>
        public MainPortBO MainPort
        {
            get { return _MainPort; }
        }

        /// <summary>
        /// Adds log output to the standard log with other caller information.
        /// </summary>
        /// <param name="port">The port to log in</param>
        /// <param name="ex">The exception that occured</param>
        /// <param name="caption">The error message</param>
        /// <param name="parameter">Optional additional information</param>
        static public void LogOutput(AbstractPort port, LogType logType, Exception ex, string caption, params object[] parameter)
        {
            // The port must not be null, because its instance name is part of every message.
            StringBuilder result = new StringBuilder(caption + " in module " + port.InstanceName());
            int countStackEntries = 0;
            // LogType values other than Info, Debug and Error write nothing.
            switch (logType)
            {
                case LogType.Info:
                    {
                        // A null entry in parameter throws on ToString.
                        foreach (object param in parameter)
                        {
                            result.Append(Environment.NewLine);
                            result.Append(param.ToString());
                        }
                        Log.Info(NameSpace, result.ToString());
                    }
                    break;
                case LogType.Debug:
                    {
                        foreach (object param in parameter)
                        {
                            result.Append(Environment.NewLine);
                            result.Append(param.ToString());
                        }
                        // Debug entries are written at trace level.
                        Log.Trace(NameSpace, result.ToString());
                    }
                    break;
                case LogType.Error:
                    {
                        foreach (object param in parameter)
                        {
                            result.Append(Environment.NewLine);
                            result.Append(param.ToString());
                        }
                        // Only the Error branch includes the exception message and the coroutine
                        // stacks. In the other branches ex is ignored.
                        if (ex != null)
                        {
                            result.Append(Environment.NewLine);
                            result.Append(ex.Message);
                        }
                        result.Append(Environment.NewLine);
                        // If there was an exception inside a CoRuotine, the stack trace is not complete.
                        // For this case we have to log the saved stack traces of the coroutine system.
                        result.Append(CoRoutine.Diagnostic.GetSequenceStacks(out countStackEntries));
                        Log.Error(NameSpace, result.ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds log output to the standard log with other caller information.
        /// </summary>
        /// <param name="ex">The exception that occured</param>
        /// <param name="caption">The error message</param>
        /// <param name="parameter">Optional additional information</param>
        public void LogOutput(LogType logType, Exception ex, string caption, params object[] parameter)
        {
            // This logs under the main port's instance name. After Dispose the main port is null.
            FunctionExecutionManager.LogOutput(_MainPort, logType, ex, caption, parameter);
        }          

        public bool CompleteFunction(string instanceName, string identifier)
        {
            bool requestPending = false;
            try
            {
                IFuncExePort port = GetFunctionExecutionServerPort(identifier);

                if (port != null && port.InternalProvidedFunctionExecutionServer != null)
                {
                    TransparentFunctionExecutionServer funcServerPort = port.InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
                    // Only the TransparentFunctionExecutionServer kind keeps continue request IDs;
                    // any other server type on this port makes the method return false without
                    // completing anything.
                    if (funcServerPort != null)
                    {
                        // The ID is the one a Sequence_* method stored with SetContinueRequestID
                        // for this instance name. If none is stored, it equals
                        // CoRoutine.UndefinedRequestIdentifier and nothing is resumed.
                        int requestId = funcServerPort.GetContinueRequestID(instanceName);
                        if (requestId != CoRoutine.UndefinedRequestIdentifier)
                        {
                            LogOutput(LogType.Debug, null, "Trying to complete function execution [Instance: " + instanceName + "]");

                            // This resumes the waiting sequence at execution position 1 with a
                            // success response code. It reuses CurrentFunctionInstanceHandle, so
                            // it relies on a sequence still being between its two steps.
                            funcServerPort.InvokeFunctionResponse(requestId, CoDIAException.Success, CurrentFunctionInstanceHandle);
                            // True means a pending request was found and answered. False means
                            // either that no request was waiting or that the attempt threw.
                            requestPending = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into a false return, so callers never see them
                // thrown from here.
                LogOutput(LogType.Error, ex, "CompleteFunction failed");
                return false;
            }

            return requestPending;
        }
        #endregion
        
        #region Asynchronous Sequences
        /// <summary>
        /// Is responsible for calling an arbitrary function in the business object
	    /// and updating the GUI functionality
        /// </summary>
        /// <param name="context"></param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        [SynchronousExecutionAllowed]
        private void Sequence_StartOnlineHelp_Impl_df8f56e3(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, FileRequestParameters parameter)
        {
            // sequence local variables
            CoDIAException return_value = null;
            FunctionInstanceHandle funcinsthandle = null;
            TransparentFunctionExecutionServer funcserver = null;
            IAccessInfrastructure accessInfrastructure_ = null;
            // if original sequence execution passed some parameters they are taken here and assigned
            // to the sequence local variables
            object[] some_parameters = null;
            // the sequence execution can be restarted at different execution positions
            // if the execution position is smaller the 0 the sequence execution was not started
            if (context.ExecutionPosition < 0)
            {
                // the sequence execution was not started yet.
                // the SequenceContext object must be re-created to restart the sequence
                throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            else
            {
                // if the sequence is at the first call the execution state is set to running here
                context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                // if the execution position is not at start the sequence variables have to be retreived
                // from the sequence context.
                if (context.ExecutionPosition != 0)
                {
                    // The pops run in the reverse order of the pushes at the end of step 0,
                    // because the context works as a stack. If a push is added or reordered there,
                    // this block must be mirrored, or the casts throw InvalidCastException.
                    some_parameters = (object[])context.PopObject();
                    accessInfrastructure_ = (IAccessInfrastructure)context.PopObject();
                    funcserver = (TransparentFunctionExecutionServer)context.PopObject();
                    funcinsthandle = (FunctionInstanceHandle)context.PopObject();
                    return_value = (CoDIAException)context.PopObject();
                }
            }
            // This switch statement represents the sequence and it starts at given 'execution points'
            // depending on the execution position of the sequence context information
            switch (context.ExecutionPosition)
            {
                case 0:
                    {
                        Log.Notice(this, "MethodEnter: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // Both checks run before any state is changed, so a missing business
                        // object or missing directGUIAccess port fails before the client gets a
                        // response.
                        DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
                        DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess));

                        CurrentFunctionClient = func_client;
                        return_value = CoDIAException.Success;
                        LogOutput(LogType.Debug, null, "Starts the module online help");
                        funcinsthandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func, null);
                        CurrentFunctionInstanceHandle = funcinsthandle;
                        // The client receives an immediate success response with the new handle
                        // before the business object is called. The real outcome arrives later
                        // through FunctionFinishedNotification in step 1.
                        func_client.InvokeFunctionResponse(requestID, return_value, funcinsthandle);
                        // This assumes the directGUIAccess port provides a
                        // TransparentFunctionExecutionServer. With another type the cast gives
                        // null and the next line throws.
                        funcserver = GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess).InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
                        // This registers the sequence's request identifier under the instance
                        // name, so that CompleteFunction can later find it and resume this
                        // sequence.
                        funcserver.SetContinueRequestID(instanceName, context.RequestIdentifier);
                        accessInfrastructure_ = GetBusinessObject(instanceName).CurrentAccessPort;
                        // The queue entry name is the sequence name plus the request identifier.
                        // Step 1 must remove exactly the same string, so both places have to
                        // change together.
                        accessInfrastructure_.AddRequestToQueue("Sequence_StartOnlineHelp" + context.RequestIdentifier);
                        GetBusinessObject(instanceName).StartOnlineHelp(parameter.HelpFileName);

                        // make a yield to wait for response, if the function manager must communicate with the businesslogic
                        context.Yield();

                        // Waiting for response 1 makes the next resumption enter case 1. The
                        // locals are saved only if the sequence is going to continue.
                        if (!context.WaitForResponse(1))
                        {
                            // stop immediately, if the break-flag is set
                            context.BreakAfterYield = true;
                        }
                        else
                        {
                            // The push order here is the mirror of the pop order at the top of the
                            // method.
                            context.PushObject(return_value);
                            context.PushObject(funcinsthandle);
                            context.PushObject(funcserver);
                            context.PushObject(accessInfrastructure_);
                            context.PushObject(some_parameters);

                            // save the current sequence environment
                            // by copying the execution variables to the parameter array
                            // the parameter array stays valid until the sequence has
                            // finished execution
                            ((object[])context.SequenceParameters)[0] = func_client;
                            ((object[])context.SequenceParameters)[1] = requestID;
                            ((object[])context.SequenceParameters)[2] = func;
                            ((object[])context.SequenceParameters)[3] = instanceName;
                            ((object[])context.SequenceParameters)[4] = parameter;
                        }
                    }
                    break;
                case 1:
                    {
                        // This releases the queue entry added in step 0, using the same key.
                        accessInfrastructure_.RemoveRequestFromQueue("Sequence_StartOnlineHelp" + context.RequestIdentifier);
                        Log.Notice(this, "MethodEnter 2.: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // The client is always notified, whether the business call succeeded or
                        // failed. The response code passed on comes from the resumed execution
                        // result.
                        func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, funcinsthandle,
                            new TransparentFunctionResult(true, parameter.RequestQueueEntry));
                        if (!context.ExecutionResult.IsSuccessful())
                        {
                            LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode, "Sequence_StartOnlineHelp failed");
                        }
                        // This clears the shared current-call state, so that the next GUI request
                        // starts without a stale handle or client. These members hold one call at
                        // a time.
                        CurrentFunctionInstanceHandle = null;
                        CurrentFunctionClient = null;
                        // Marking the sequence Finished ends the coroutine; no later position
                        // exists.
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    }
                    break;
                default:
                    // this is an implementation error that must not occur
                    throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
            }
        }

        /// <summary>
        /// This sequence proxy is used by the sequence implementation of the
        /// Sequence_StartOnlineHelp method. The sequence implementation can not be
        /// called from outside. The method which calls
        /// the sequence implementation is the proxy function.
        /// </summary>
        /// <param name="context">The sequence context object containing some sequence information</param>
        [SynchronousExecutionAllowed]
        [global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_StartOnlineHelp_Proxy_df8f56e3(SequenceContext context)
        {
            // Take the saved sequence execution method parameters from the parameter array
            // of the sequence context information.
            // These are the parameters the original Sequence_StartOnlineHelp_Impl
            // method has got at its first call
            object[] some_parameters = context.SequenceParameters;
            // The casts depend on the slot order built in the public Sequence_StartOnlineHelp
            // method and rewritten at the end of step 0.
            Sequence_StartOnlineHelp_Impl_df8f56e3(context,
                (IFunctionExecutionClient)some_parameters[0],
                (int)some_parameters[1],
                (FunctionIdentifier)some_parameters[2],
                (string)some_parameters[3],
                (FileRequestParameters)some_parameters[4]);
        }

        /// <summary>
        /// This asynchronous method executes the corresponding sequence.
        /// If a sequence context is passed to this method, this sequence context
        /// is overwritten and used for the execution. So the sequence context
	    /// can be used to control the sequence execution flow
        /// </summary>
        /// <param name="context">
        /// The sequence context which is used to control the sequence execution.
        /// If this parameter is <c>null</c> a new sequence context object is created
        /// internally, otherwise the passed context is used for execution. This
        /// context must not be disposed.
        /// </param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        public void Sequence_StartOnlineHelp(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, FileRequestParameters parameter)
        {
            // create the sequence function object.
            // This object contains the implementation of the
            // sequence and its execution position and state information.
            // This information can be accessed from inside the sequence
            // implementation by using the first parameter passed to
            // the sequence implementation. This is the SequenceContext
            // object that has been passed to this function and that
            // contains the context information.
            SequenceFunction func_context = new SequenceFunction(Sequence_StartOnlineHelp_Proxy_df8f56e3);
            if (context == null)
            {
                context = new SequenceContext();
            }
            else
            {
                // The SequenceContext object must be re-created to restart the sequence
                // execution.
                if (context.IsDisposed())
                {
                    // A finished sequence disposes its context, so a context cannot be reused to
                    // run the same sequence twice.
                    throw new System.ObjectDisposedException("SequenceContext",
                        "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
                }
            }
            // copy the sequence function object to the context object
            // so that it can be used during sequence execution.
            context.ContextInformation.SequenceFunction = func_context;
            // create an object array containing the parameters of the
            // current method and pass it to the sequence execution.
            // This object array is stored in the sequence context too
            // which is the first parameter of the sequence execution.
            // The sequence executino object keeps these parameters alive
            // until the sequence finishes execution
            object[] parameters = new object[] { func_client, requestID, func, instanceName, parameter, };
            // This array becomes context.SequenceParameters, which the proxy reads on every
            // resumption.
            CoRoutine.ExecuteSequence(context, parameters);
        }

        /// <summary>
        /// Is responsible for handling the paste action of the GUI
        /// </summary>
        /// <param name="context"></param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        [SynchronousExecutionAllowed]
        private void Sequence_PasteClipboardData_Impl_d068458b(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, ClipboardRequestParameters parameter)
        {
            // sequence local variables
            CoDIAException return_value = null;
            FunctionInstanceHandle funcinstnhandle = null;
            TransparentFunctionExecutionServer funcserver = null;
            IAccessInfrastructure accessInfrastructure_ = null;
            // if original sequence execution passed some parameters they are taken here and assigned
            // to the sequence local variables
            object[] some_parameters = null;
            // the sequence execution can be restarted at different execution positions
            // if the execution position is smaller the 0 the sequence execution was not started
            if (context.ExecutionPosition < 0)
            {
                // the sequence execution was not started yet.
                // the SequenceContext object must be re-created to restart the sequence
                throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            else
            {
                // if the sequence is at the first call the execution state is set to running here
                context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                // if the execution position is not at start the sequence variables have to be retreived
                // from the sequence context.
                if (context.ExecutionPosition != 0)
                {
                    // The pops run in the reverse order of the pushes at the end of step 0,
                    // because the context works as a stack. If a push is added or reordered there,
                    // this block must be mirrored, or the casts throw InvalidCastException.
                    some_parameters = (object[])context.PopObject();
                    accessInfrastructure_ = (IAccessInfrastructure)context.PopObject();
                    funcserver = (TransparentFunctionExecutionServer)context.PopObject();
                    funcinstnhandle = (FunctionInstanceHandle)context.PopObject();
                    return_value = (CoDIAException)context.PopObject();
                }
            }
            // This switch statement represents the sequence and it starts at given 'execution points'
            // depending on the execution position of the sequence context information
            switch (context.ExecutionPosition)
            {
                case 0:
                    {
                        Log.Notice(this, "MethodEnter: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // Both checks run before any state is changed, so a missing business
                        // object or port fails early.
                        DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
                        DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess));

                        CurrentFunctionClient = func_client;
                        return_value = CoDIAException.Success;
                        LogOutput(LogType.Debug, null, "Paste clipboard data into businesslogic");
                        funcinstnhandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func, null);
                        CurrentFunctionInstanceHandle = funcinstnhandle;
                        // Success is reported to the client at once. The paste result follows
                        // through FunctionFinishedNotification in step 1.
                        func_client.InvokeFunctionResponse(requestID, return_value, funcinstnhandle);
                        // This registers the request identifier for the instance, so that
                        // CompleteFunction can resume this sequence.
                        funcserver = GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess).InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
                        funcserver.SetContinueRequestID(instanceName, context.RequestIdentifier);
                        accessInfrastructure_ = GetBusinessObject(instanceName).CurrentAccessPort;
                        // This key has to match the RemoveRequestFromQueue string in step 1.
                        accessInfrastructure_.AddRequestToQueue("Sequence_PasteClipboardData" + context.RequestIdentifier);
                        GetBusinessObject(instanceName).PasteClipboardData(parameter.ClipboardContent);

                        // make a yield to wait for response, if the function manager must communicate with the businesslogic
                        context.Yield();

                        // Position 1 is the only continuation point of this sequence.
                        if (!context.WaitForResponse(1))
                        {
                            // stop immediately, if the break-flag is set
                            context.BreakAfterYield = true;
                        }
                        else
                        {
                            // The push order mirrors the pop order at the top of the method.
                            context.PushObject(return_value);
                            context.PushObject(funcinstnhandle);
                            context.PushObject(funcserver);
                            context.PushObject(accessInfrastructure_);
                            context.PushObject(some_parameters);

                            // save the current sequence environment
                            // by copying the execution variables to the parameter array
                            // the parameter array stays valid until the sequence has
                            // finished execution
                            ((object[])context.SequenceParameters)[0] = func_client;
                            ((object[])context.SequenceParameters)[1] = requestID;
                            ((object[])context.SequenceParameters)[2] = func;
                            ((object[])context.SequenceParameters)[3] = instanceName;
                            ((object[])context.SequenceParameters)[4] = parameter;
                        }
                    }
                    break;
                case 1:
                    {
                        accessInfrastructure_.RemoveRequestFromQueue("Sequence_PasteClipboardData" + context.RequestIdentifier);
                        Log.Notice(this, "MethodEnter 2.: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // The client is notified on both success and failure.
                        func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, funcinstnhandle,
                            new TransparentFunctionResult(true, parameter.RequestQueueEntry));
                        if (!context.ExecutionResult.IsSuccessful())
                        {
                            LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode, "Sequence_PasteClipboardData failed");
                        }
                        // This resets the single shared current-call state.
                        CurrentFunctionInstanceHandle = null;
                        CurrentFunctionClient = null;
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    }
                    break;
                default:
                    // this is an implementation error that must not occur
                    throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
            }
        }

        /// <summary>
        /// This sequence proxy is used by the sequence implementation of the
        /// Sequence_PasteClipboardData method. The sequence implementation can not be
        /// called from outside. The method which calls
        /// the sequence implementation is the proxy function.
        /// </summary>
        /// <param name="context">The sequence context object containing some sequence information</param>
        [SynchronousExecutionAllowed]
        [global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_PasteClipboardData_Proxy_d068458b(SequenceContext context)
        {
            // Take the saved sequence execution method parameters from the parameter array
            // of the sequence context information.
            // These are the parameters the original Sequence_PasteClipboardData_Impl
            // method has got at its first call
            object[] some_parameters = context.SequenceParameters;
            // The casts depend on the slot order built in the public Sequence_PasteClipboardData
            // method and rewritten at the end of step 0.
            Sequence_PasteClipboardData_Impl_d068458b(context,
                (IFunctionExecutionClient)some_parameters[0],
                (int)some_parameters[1],
                (FunctionIdentifier)some_parameters[2],
                (string)some_parameters[3],
                (ClipboardRequestParameters)some_parameters[4]);
        }

        /// <summary>
        /// This asynchronous method executes the corresponding sequence.
        /// If a sequence context is passed to this method, this sequence context
        /// is overwritten and used for the execution. So the sequence context
	    /// can be used to control the sequence execution flow
        /// </summary>
        /// <param name="context">
        /// The sequence context which is used to control the sequence execution.
        /// If this parameter is <c>null</c> a new sequence context object is created
        /// internally, otherwise the passed context is used for execution. This
        /// context must not be disposed.
        /// </param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        public void Sequence_PasteClipboardData(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, ClipboardRequestParameters parameter)
        {
            // create the sequence function object.
            // This object contains the implementation of the
            // sequence and its execution position and state information.
            // This information can be accessed from inside the sequence
            // implementation by using the first parameter passed to
            // the sequence implementation. This is the SequenceContext
            // object that has been passed to this function and that
            // contains the context information.
            SequenceFunction func_context = new SequenceFunction(Sequence_PasteClipboardData_Proxy_d068458b);
            if (context == null)
            {
                context = new SequenceContext();
            }
            else
            {
                // The SequenceContext object must be re-created to restart the sequence
                // execution.
                if (context.IsDisposed())
                {
                    throw new System.ObjectDisposedException("SequenceContext",
                        "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
                }
            }
            // copy the sequence function object to the context object
            // so that it can be used during sequence execution.
            context.ContextInformation.SequenceFunction = func_context;
            // create an object array containing the parameters of the
            // current method and pass it to the sequence execution.
            // This object array is stored in the sequence context too
            // which is the first parameter of the sequence execution.
            // The sequence executino object keeps these parameters alive
            // until the sequence finishes execution
            object[] parameters = new object[] { func_client, requestID, func, instanceName, parameter, };
            // This array becomes context.SequenceParameters, which the proxy reads on every
            // resumption.
            CoRoutine.ExecuteSequence(context, parameters);
        }


        /// <summary>
        /// Is responsible for handling the 'write generic parameters' action of the GUI
        /// </summary>
        /// <param name="context"></param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        [SynchronousExecutionAllowed]
        private void Sequence_WriteGenericDeviceData_Impl_5a0b1c83(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, WriteDeviceDataRequestParameters parameter)
        {
            // sequence local variables
            CoDIAException return_value = null;
            FunctionInstanceHandle funcinstnhandle = null;
            TransparentFunctionExecutionServer funcserver = null;
            IAccessInfrastructure accessInfrastructure_ = null;
            // if original sequence execution passed some parameters they are taken here and assigned
            // to the sequence local variables
            object[] some_parameters = null;
            // the sequence execution can be restarted at different execution positions
            // if the execution position is smaller the 0 the sequence execution was not started
            if (context.ExecutionPosition < 0)
            {
                // the sequence execution was not started yet.
                // the SequenceContext object must be re-created to restart the sequence
                throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
            }
            else
            {
                // if the sequence is at the first call the execution state is set to running here
                context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                // if the execution position is not at start the sequence variables have to be retreived
                // from the sequence context.
                if (context.ExecutionPosition != 0)
                {
                    // The pops run in the reverse order of the pushes at the end of step 0,
                    // because the context works as a stack. If a push is added or reordered there,
                    // this block must be mirrored, or the casts throw InvalidCastException.
                    some_parameters = (object[])context.PopObject();
                    accessInfrastructure_ = (IAccessInfrastructure)context.PopObject();
                    funcserver = (TransparentFunctionExecutionServer)context.PopObject();
                    funcinstnhandle = (FunctionInstanceHandle)context.PopObject();
                    return_value = (CoDIAException)context.PopObject();
                }
            }
            // This switch statement represents the sequence and it starts at given 'execution points'
            // depending on the execution position of the sequence context information
            switch (context.ExecutionPosition)
            {
                case 0:
                    {
                        Log.Notice(this, "MethodEnter: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // Both checks run before any state is changed, so a missing business
                        // object or port fails early.
                        DbC.RequireMemberNotNull(this, GetBusinessObject(instanceName));
                        DbC.RequireMemberNotNull(this, GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess));

                        CurrentFunctionClient = func_client;
                        return_value = CoDIAException.Success;
                        LogOutput(LogType.Debug, null, "Write generic data to the device");
                        funcinstnhandle = new TransparentFunctionInstanceHandle(instanceName, requestID, func, null);
                        CurrentFunctionInstanceHandle = funcinstnhandle;
                        // Success is reported to the client at once. The write result follows
                        // through FunctionFinishedNotification in step 1.
                        func_client.InvokeFunctionResponse(requestID, return_value, funcinstnhandle);
                        funcserver = GetFunctionExecutionServerPort(FunctionExecutionManager.directGUIAccess).InternalProvidedFunctionExecutionServer as TransparentFunctionExecutionServer;
                        // This registers the request identifier for the instance, so that
                        // CompleteFunction can resume this sequence.
                        funcserver.SetContinueRequestID(instanceName, context.RequestIdentifier);
                        accessInfrastructure_ = GetBusinessObject(instanceName).CurrentAccessPort;
                        // This key has to match the RemoveRequestFromQueue string in step 1.
                        accessInfrastructure_.AddRequestToQueue("Sequence_WriteGenericDeviceData" + context.RequestIdentifier);
                        GetBusinessObject(instanceName).WriteGenericDataElementToDevice(parameter.RequestId, parameter.ReferenceId, parameter.DataElement);

                        // make a yield to wait for response, if the function manager must communicate with the businesslogic
                        context.Yield();

                        // Position 1 is the only continuation point of this sequence.
                        if (!context.WaitForResponse(1))
                        {
                            // stop immediately, if the break-flag is set
                            context.BreakAfterYield = true;
                        }
                        else
                        {
                            // The push order mirrors the pop order at the top of the method.
                            context.PushObject(return_value);
                            context.PushObject(funcinstnhandle);
                            context.PushObject(funcserver);
                            context.PushObject(accessInfrastructure_);
                            context.PushObject(some_parameters);

                            // save the current sequence environment
                            // by copying the execution variables to the parameter array
                            // the parameter array stays valid until the sequence has
                            // finished execution
                            ((object[])context.SequenceParameters)[0] = func_client;
                            ((object[])context.SequenceParameters)[1] = requestID;
                            ((object[])context.SequenceParameters)[2] = func;
                            ((object[])context.SequenceParameters)[3] = instanceName;
                            ((object[])context.SequenceParameters)[4] = parameter;
                        }
                    }
                    break;
                case 1:
                    {
                        accessInfrastructure_.RemoveRequestFromQueue("Sequence_WriteGenericDeviceData" + context.RequestIdentifier);
                        Log.Notice(this, "MethodEnter 2.: " + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        // The client is notified on both success and failure.
                        func_client.FunctionFinishedNotification(context.ExecutionResult.Result.ResponseCode, funcinstnhandle,
                            new TransparentFunctionResult(true, parameter.RequestQueueEntry));
                        if (!context.ExecutionResult.IsSuccessful())
                        {
                            LogOutput(LogType.Error, context.ExecutionResult.Result.ResponseCode, "Sequence_WriteGenericDeviceData failed");
                        }
                        // This resets the single shared current-call state.
                        CurrentFunctionInstanceHandle = null;
                        CurrentFunctionClient = null;
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    }
                    break;
                default:
                    // this is an implementation error that must not occur
                    throw new global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
            }
        }

        /// <summary>
        /// This sequence proxy is used by the sequence implementation of the
        /// Sequence_WriteGenericDeviceData method. The sequence implementation can not be
        /// called from outside. The method which calls
        /// the sequence implementation is the proxy function.
        /// </summary>
        /// <param name="context">The sequence context object containing some sequence information</param>
        [SynchronousExecutionAllowed]
        [global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_WriteGenericDeviceData_Proxy_5a0b1c83(SequenceContext context)
        {
            // Take the saved sequence execution method parameters from the parameter array
            // of the sequence context information.
            // These are the parameters the original Sequence_WriteGenericDeviceData_Impl
            // method has got at its first call
            object[] some_parameters = context.SequenceParameters;
            // The casts depend on the slot order built in the public
            // Sequence_WriteGenericDeviceData method and rewritten at the end of step 0.
            Sequence_WriteGenericDeviceData_Impl_5a0b1c83(context,
                (IFunctionExecutionClient)some_parameters[0],
                (int)some_parameters[1],
                (FunctionIdentifier)some_parameters[2],
                (string)some_parameters[3],
                (WriteDeviceDataRequestParameters)some_parameters[4]);
        }

        /// <summary>
        /// This asynchronous method executes the corresponding sequence.
        /// If a sequence context is passed to this method, this sequence context
        /// is overwritten and used for the execution. So the sequence context
	    /// can be used to control the sequence execution flow
        /// </summary>
        /// <param name="context">
        /// The sequence context which is used to control the sequence execution.
        /// If this parameter is <c>null</c> a new sequence context object is created
        /// internally, otherwise the passed context is used for execution. This
        /// context must not be disposed.
        /// </param>
        /// <param name="func_client"></param>
        /// <param name="requestID"></param>
        /// <param name="func"></param>
        /// <param name="instanceName"></param>
        /// <param name="parameter"></param>
        public void Sequence_WriteGenericDeviceData(SequenceContext context, IFunctionExecutionClient func_client, int requestID, FunctionIdentifier func, string instanceName, WriteDeviceDataRequestParameters parameter)
        {
            // create the sequence function object.
            // This object contains the implementation of the
            // sequence and its execution position and state information.
            // This information can be accessed from inside the sequence
            // implementation by using the first parameter passed to
            // the sequence implementation. This is the SequenceContext
            // object that has been passed to this function and that
            // contains the context information.
            SequenceFunction func_context = new SequenceFunction(Sequence_WriteGenericDeviceData_Proxy_5a0b1c83);
            if (context == null)
            {
                context = new SequenceContext();
            }
            else
            {
                // The SequenceContext object must be re-created to restart the sequence
                // execution.
                if (context.IsDisposed())
                {
                    throw new System.ObjectDisposedException("SequenceContext",
                        "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
                }
            }
            // copy the sequence function object to the context object
            // so that it can be used during sequence execution.
            context.ContextInformation.SequenceFunction = func_context;
            // create an object array containing the parameters of the
            // current method and pass it to the sequence execution.
            // This object array is stored in the sequence context too
            // which is the first parameter of the sequence execution.
            // The sequence executino object keeps these parameters alive
            // until the sequence finishes execution
            object[] parameters = new object[] { func_client, requestID, func, instanceName, parameter, };
            // This array becomes context.SequenceParameters, which the proxy reads on every
            // resumption.
            CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion
        
        /// <summary>
        /// The static namespace object is the log source for every LogOutput call.
        /// </summary>
        private static global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.NamespaceDoc NameSpace = new global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.NamespaceDoc();
    }
}
