/*
 * Keeps a registry of business objects and of the function execution ports serving them, both
 * keyed by the instance name followed by the object's hash code, so callers can find an object,
 * its port or its instance name from either side. Initialize opens an entry with an empty port
 * slot, SetFunctionExecutionServerPort fills the first empty slot, and
 * RejectFunctionExecutionServerPort or Remove empty it again. CompleteFunction uses that port's
 * server to answer a pending continue request, which resumes the waiting coroutine. LogOutput
 * formats log entries with the module name, and Sequence_Initialize runs a one-step coroutine
 * sequence that reports module activation finished on the main port.
 */
using System;
using System.Collections;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Localization;
using System.Text;
using PrireLin.BaseLib.CALTEZO.Ports;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public class FunctionExecutionManager : IDisposable
	{
		/// <summary>
		/// Passed as the log source to every Log call in this class.
		/// </summary>
		private static CoDIA.Infrastructure.AsynchronousExecution.NamespaceDoc NameSpace = new CoDIA.Infrastructure.AsynchronousExecution.NamespaceDoc();

		/// <summary>
		/// Business objects keyed by instanceName + hash code; for example instance "Pump" with
		/// hash 4711 gives the key "Pump4711".
		/// </summary>
		private Hashtable _BusinessObjects = null;
		/// <summary>
		/// Uses the same keys as _BusinessObjects; a value stays null until a port is assigned, and
		/// Remove nulls it without deleting the key.
		/// </summary>
		protected Hashtable _FunctionExecutionPorts;
		protected MainPort _MainPort;
		private IResourceManager _ResourceManager = null;

		private IFunctionExecutionClient _CurrentFunctionClient = null;
		private IFunctionExecutionServer _FunctionExecutionServer = null;
		private FunctionInstanceHandle _CurrentFunctionInstanceHandle = null;

		/// <summary>
		/// Both tables are created here, so every other member can use them until Dispose sets them
		/// to null.
		/// </summary>
		protected FunctionExecutionManager(MainPort mainPort)
			: base()
		{
			_MainPort = mainPort;
			_BusinessObjects = new Hashtable();
			_FunctionExecutionPorts = new Hashtable();
		}

		/// <summary>
		/// Runs the same clean-up as Dispose; a second run does no harm because the tables are
		/// checked for null and the other fields are only overwritten.
		/// </summary>
		~FunctionExecutionManager()
		{
			Dispose();
		}

		/// <summary>
		/// Empties and releases both tables and drops all references; afterwards Initialize, the
		/// lookups and CompleteFunction have no tables to work on, while Remove checks for this.
		/// </summary>
		public void Dispose()
		{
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
			_MainPort = null;
		}

		/// <summary>
		/// Registers businessObject under instanceName + its hash code and opens an empty port slot
		/// under the same key; a repeat call with the same pair adds nothing. It also clears
		/// ResourceManager and always returns true.
		/// </summary>
		public bool Initialize(string instanceName, IBusinessObjectBase businessObject)
		{
			_ResourceManager = null;
			if (!_BusinessObjects.ContainsKey(instanceName + businessObject.GetHashCode().ToString()))
			{
				_BusinessObjects.Add(instanceName + businessObject.GetHashCode().ToString(), businessObject);
			}

			if (!_FunctionExecutionPorts.ContainsKey(instanceName + businessObject.GetHashCode().ToString()))
			{
				_FunctionExecutionPorts.Add(instanceName + businessObject.GetHashCode().ToString(), null);
			}

			return true;
		}

		/// <summary>
		/// Looks up the exact key first, so a full composite key works, then scans for an entry
		/// whose key equals instanceName followed by that entry's own hash code, so a plain name
		/// such as "Pump" finds the entry stored as "Pump4711". Returns null if neither matches.
		/// </summary>
		public IBusinessObjectBase GetBusinessObject(string instanceName)
		{
			IBusinessObjectBase result = null;

			if (_BusinessObjects.ContainsKey(instanceName))
			{
				result = _BusinessObjects[instanceName] as IBusinessObjectBase;
			}
			if (result == null)
			{
				foreach (DictionaryEntry item in _BusinessObjects)
				{
					if ((item.Key as string).Equals(instanceName + item.Value.GetHashCode().ToString()))
					{
						result = item.Value as IBusinessObjectBase;
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Empties the first slot holding a port equal to port; the key stays, so a later
		/// SetFunctionExecutionServerPort can refill it. A port that is not present changes
		/// nothing.
		/// </summary>
		public void RejectFunctionExecutionServerPort(FuncExePort port)
		{
			foreach (DictionaryEntry item in _FunctionExecutionPorts)
			{
				if (item.Value != null && port.Equals(item.Value as FuncExePort))
				{
					_FunctionExecutionPorts[item.Key] = null;
					break;
				}
			}
		}

		/// <summary>
		/// Puts port into the first empty slot met while enumerating the table, so the Hashtable
		/// order decides which slot that is. If no slot is empty, the loop ends with
		/// insertSucceeded still true, so the do-while makes one pass either way.
		/// </summary>
		public void SetFunctionExecutionServerPort(FuncExePort port)
		{
			bool insertSucceeded;
			do
			{
				insertSucceeded = true;
				foreach (DictionaryEntry item in _FunctionExecutionPorts)
				{
					insertSucceeded = item.Value != null;
					if (!insertSucceeded)
					{
						_FunctionExecutionPorts[item.Key] = port;
						insertSucceeded = true;
						break;
					}
				}
			}
			while (!insertSucceeded);

			// With a single registered entry that slot always ends up holding port, even when it
			// already held another port, so the only object is served by the latest port.
			if (_FunctionExecutionPorts.Count == 1)
			{
				foreach (DictionaryEntry item in _FunctionExecutionPorts)
				{
					if (!item.Value.Equals(port))
					{
						_FunctionExecutionPorts[item.Key] = port;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Takes a full composite key or a plain instance name. The fast path checks the key in
		/// _BusinessObjects but reads the port table, which shares its keys. The fallback cuts each
		/// key at the first occurrence of its object's hash digits, for example "Pump4711" becomes
		/// "Pump", and compares that with instanceName. Returns null when nothing matches or the
		/// slot is empty.
		/// </summary>
		public FuncExePort GetFunctionExecutionServerPort(string instanceName)
		{
			FuncExePort result = null;

			if (_BusinessObjects.ContainsKey(instanceName))
			{
				result = _FunctionExecutionPorts[instanceName] as FuncExePort;
			}
			if (result == null)
			{
				string key;
				foreach (DictionaryEntry item in _BusinessObjects)
				{
					key = item.Key as string;
					key = key.Substring(0, key.IndexOf(item.Value.GetHashCode().ToString()));
					if (instanceName.Equals(key))
					{
						result = _FunctionExecutionPorts[item.Key] as FuncExePort;
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Removes the first entry whose object equals knownBusinessObject and nulls its port slot;
		/// both loops stop right after changing the table they enumerate.
		/// </summary>
		public void Remove (IBusinessObjectBase knownBusinessObject)
		{
			if (_BusinessObjects != null)
			{
				foreach (DictionaryEntry item in _BusinessObjects)
				{
					if (item.Value.Equals(knownBusinessObject))
					{
						_BusinessObjects.Remove(item.Key);
						foreach (DictionaryEntry entry in _FunctionExecutionPorts)
						{
							if ((entry.Key as string).Equals(item.Key as string))
							{
								_FunctionExecutionPorts[entry.Key] = null;
								break;
							}
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the instance name of the first entry holding knownBusinessObject by cutting its
		/// key at the object's hash digits, or an empty string when the object is not registered.
		/// </summary>
		public string GetInstanceName(IBusinessObjectBase knownBusinessObject)
		{
			string result = string.Empty;
			foreach (DictionaryEntry item in _BusinessObjects)
			{
				if (item.Value.Equals(knownBusinessObject))
				{
					
					result = item.Key as string;
					result = result.Substring(0, result.IndexOf(item.Value.GetHashCode().ToString()));
					break;
				}
			}

			return result;
		}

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

		public MainPort MainPort
		{
			get { return _MainPort; }
		}

		/// <summary>
		/// Builds caption + " in module " + the port's instance name, puts each parameter on its
		/// own line and writes the text at the level given by logType; log types other than Info,
		/// Trace, Debug and Error write nothing. A null caption or port is replaced by placeholder
		/// text.
		/// </summary>
		public static void LogOutput(AbstractPort port, LogType logType, Exception ex, string caption, params object[] parameter)
		{
			string portName = port == null ? "no port information available" : port.InstanceName();
			string cap = caption == null ? "caption:null" : caption;
			StringBuilder sb = new StringBuilder(cap + " in module " + portName);

			try
			{
				switch (logType)
				{
					case LogType.Info:
						foreach (object o in parameter)
						{
							sb.Append(Environment.NewLine);
							sb.Append(o.ToString());
						}
						Log.Notice(NameSpace, sb.ToString());
						break;
					case LogType.Trace:
						foreach (object o in parameter)
						{
							sb.Append(Environment.NewLine);
							sb.Append(o.ToString());
						}
						Log.Trace(NameSpace, sb.ToString());
						break;
					case LogType.Debug:
						foreach (object o in parameter)
						{
							sb.Append(Environment.NewLine);
							sb.Append(o.ToString());
						}
						Log.Debug(NameSpace, sb.ToString());
						break;
					// Error entries also carry the exception message, if any, and the coroutine
					// sequence stacks from CoRoutine.Diagnostic.
					case LogType.Error:
						foreach (object o in parameter)
						{
							sb.Append(Environment.NewLine);
							sb.Append(o.ToString());
						}
						if (ex != null)
						{
							sb.Append(Environment.NewLine);
							sb.Append(ex.Message);
						}
						sb.Append(Environment.NewLine);
						int depth;
						sb.Append(CoRoutine.Diagnostic.GetSequenceStacks(out depth));
						Log.Error(NameSpace, sb.ToString());
						break;
				}
			}
			catch(Exception logException)
			{
				// A failure while formatting, such as a null entry in parameter, is reported as a
				// warning instead of reaching the caller.
				Log.Warn(NameSpace, logException.Message);
			}
		}

		/// <summary>
		/// Instance form that logs against the main port.
		/// </summary>
		public void LogOutput(LogType logType, Exception ex, string caption, params object[] parameter)
		{
			FunctionExecutionManager.LogOutput(_MainPort, logType, ex, caption, parameter);
		}

		/// <summary>
		/// Looks up the port for instanceName and asks its server, which must be a
		/// TransparentFunctionExecutionServer, for the continue request ID stored under that name.
		/// When one is pending, answers it with success and CurrentFunctionInstanceHandle; the
		/// server then resets the stored ID and resumes the waiting sequence. Returns true only
		/// when such a response was sent; any exception, including a failed cast, is logged and
		/// yields false.
		/// </summary>
		public bool CompleteFunction(string instanceName)
		{
			bool result = false;
			try
			{
				FuncExePort port = GetFunctionExecutionServerPort(instanceName);
				if ((port != null) && (port.InternalProvidedFunctionExecutionServer != null))
				{
					int continueReqID = ((TransparentFunctionExecutionServer)port.InternalProvidedFunctionExecutionServer).GetContinueRequestID(instanceName);
					if (continueReqID != CoRoutine.UndefinedRequestIdentifier)
					{
						LogOutput(LogType.Trace, null, "Trying to complete function execution [Instance: " + instanceName + "]");
						port.InternalProvidedFunctionExecutionServer.InvokeFunctionResponse(continueReqID, CoDIAException.Success, CurrentFunctionInstanceHandle);
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogOutput(LogType.Error, ex, "CompleteFunction failed");
				return false;
			}

			return result;
		}

		/// <summary>
		/// Works like the name-based overload, but finds the port by the full composite key built
		/// from the object's instance name and hash code, while the continue request ID is still
		/// looked up by the plain instance name.
		/// </summary>
		public bool CompleteFunction(IBusinessObjectBase businessObject)
		{
			bool result = false;
			try
			{
				string instanceName = GetInstanceName(businessObject);
				FuncExePort port = GetFunctionExecutionServerPort(instanceName + businessObject.GetHashCode().ToString());
				if ((port != null) && (port.InternalProvidedFunctionExecutionServer != null))
				{
					int continueReqID = ((TransparentFunctionExecutionServer)port.InternalProvidedFunctionExecutionServer).GetContinueRequestID(instanceName);
					if (continueReqID != CoRoutine.UndefinedRequestIdentifier)
					{
						LogOutput(LogType.Trace, null, "Trying to complete function execution [Instance: " + instanceName + "]");
						port.InternalProvidedFunctionExecutionServer.InvokeFunctionResponse(continueReqID, CoDIAException.Success, CurrentFunctionInstanceHandle);
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				Trace.CatchedException(this, ex);
				LogOutput(LogType.Error, ex, "CompleteFunction failed");
				return false;
			}
			return result;
		}

		/// <summary>
		/// Body of the one-step sequence: position 0 is the only valid step, a negative position
		/// means not started and any larger one means already finished. It reports activation
		/// finished to the main port and marks the sequence finished.
		/// </summary>
		private void Sequence_Initialize_Impl_056de8da(SequenceContext context)
		{
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			if (context.ExecutionPosition > 0)
			{
				throw new ExecutionFinishedException();
			}
			Log.Trace(NameSpace, "FunctionExecutionManager: Initialization of [" + ((AbstractPort)MainPort).InstanceName() + "]");
			_MainPort.ActivateModuleFinished();

			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		#region Sequence_Initialize_Proxy
		/// <summary>
		/// Entry handed to the coroutine runner; it ignores the sequence parameters and calls the
		/// body.
		/// </summary>
		[SequenceImplementationFound]
		private void Sequence_Initialize_Proxy_056de8da(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_Initialize_Impl_056de8da(context);
		}
		#endregion
		/// <summary>
		/// Starts the initialization sequence, creating a fresh SequenceContext when none is given;
		/// a disposed context must be replaced or passed as null. The sequence takes no parameters.
		/// </summary>
		public void Sequence_Initialize (SequenceContext context)
		{
			SequenceFunction sequenceToCall = this.Sequence_Initialize_Proxy_056de8da;

			
			if (context == null)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = sequenceToCall;
			object[] parameters = new object[]
			{
			};

			CoRoutine.ExecuteSequence(context, parameters);

		}
	}
}
