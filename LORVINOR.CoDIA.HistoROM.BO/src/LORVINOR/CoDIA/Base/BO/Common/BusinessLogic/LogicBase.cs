using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;

using LORVINOR.CoDIA.Base.Common.Data.Observer;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Interface.BusinessLogic.License;
using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.PCSW.Interface.Data.Generic;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.CoDIA.Base.BO.Common.BusinessLogic
{
	/// <summary>
	/// Base of the plugin and framework independent business logics: holds the resource manager,
	/// the ports the logic is reached through (GUI access port, one-click-print port), the observers
	/// of its subscriptions, the connection state of its port and the licence manager of its
	/// software option. Derived logics complete the functions the ports pass in (paste, write of a
	/// generic data element, online help) and react on connection state and user role changes.
	/// </summary>
	public abstract class LogicBase : ILogicBase
	{
		/// <summary>
		/// Reference of the connection state served by the online ports.
		/// </summary>
		private const string ConnectionStateReference = "CommunicationInformation.ConnectionState";

		/// <summary>
		/// Argument names of the device identification parameters and of the user role, in this
		/// order: tag, type, order code, serial number, user role. The descriptions of the logics name
		/// the parameter of each.
		/// </summary>
		protected readonly string[] deviceTags = new string[] { "paramDeviceTag", "paramDeviceType", "paramDeviceOrderCode", "paramDeviceSerialNumber", "paramUserRole" };

		/// <summary>
		/// The port the GUI reaches the logic through (null when the logic serves one-click print only).
		/// </summary>
		protected IAccessInfrastructure guiAccessPortInterface;

		/// <summary>
		/// The port the one-click print reaches the logic through.
		/// </summary>
		protected IAccessInfrastructure oneClickPrintPortInterface;

		/// <summary>
		/// The port the logic was created for.
		/// </summary>
		private IAccessInfrastructure mainPort;

		private IResourceManager resourceManager;

		private IObserverManager observerManager;

		private ILicenseManager licenseManager;

		/// <summary>
		/// The last connection state the port reported.
		/// </summary>
		private EConnectionState connectionState;

		/// <summary>
		/// Set once the connection state of the port is observed.
		/// </summary>
		private bool isConnectionStateObserved;

		/// <summary>
		/// The states captured by BeginCaptureState, by their type.
		/// </summary>
		private Hashtable capturedStates;

		/// <summary>
		/// The parameters subscribed for the device tags (parameter by tag).
		/// </summary>
		private Hashtable deviceSubscriptions;

		private bool isDisposed;

		/// <summary>
		/// Initializes a new instance of the LogicBase class.
		/// </summary>
		/// <param name="resourceManager">Localization instance of the logic.</param>
		/// <param name="mainPort">The port the logic is created for (may be null).</param>
		protected LogicBase(IResourceManager resourceManager, IAccessInfrastructure mainPort)
		{
			DbC.RequireParameterNotNull(this, resourceManager);
			this.resourceManager = resourceManager;
			this.mainPort = mainPort;
			this.observerManager = new CodiaObserverManager(null, resourceManager);
			this.connectionState = EConnectionState.Offline;
			this.capturedStates = new Hashtable();
			this.deviceSubscriptions = new Hashtable();
		}

		#region ILogicBase

		/// <summary>
		/// Gets the resource manager.
		/// </summary>
		public IResourceManager ResourceManager
		{
			get { return resourceManager; }
		}

		/// <summary>
		/// Gets the observer manager.
		/// </summary>
		public IObserverManager ObserverManager
		{
			get { return observerManager; }
		}

		/// <summary>
		/// Gets the access port currently in use (the derived logic decides).
		/// </summary>
		public IAccessInfrastructure CurrentAccessPort
		{
			get { return GetCurrentAccessPort(); }
		}

		/// <summary>
		/// Gets or sets the port the GUI reaches the logic through.
		/// </summary>
		public IAccessInfrastructure AccessPortInterface
		{
			get { return guiAccessPortInterface; }
			set { guiAccessPortInterface = value; }
		}

		/// <summary>
		/// Gets or sets the port the one-click print reaches the logic through.
		/// </summary>
		public IAccessInfrastructure OneClickPrintPortInterface
		{
			get { return oneClickPrintPortInterface; }
			set { oneClickPrintPortInterface = value; }
		}

		/// <summary>
		/// Gets the folder of the data the logics share (below the common application data).
		/// </summary>
		public string SharedDataPath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LORVINOR"); }
		}

		/// <summary>
		/// Gets the connection state the port reported last.
		/// </summary>
		public EConnectionState ConnectionState
		{
			get { return connectionState; }
		}

		/// <summary>
		/// Opens the online help file; the derived logic completes the function.
		/// </summary>
		/// <param name="filename">The help file.</param>
		public void StartOnlineHelp(string filename)
		{
			Log.Notice(this, "MethodEnter: StartOnlineHelp");
			bool failed = false;
			Exception error = null;

			try
			{
				if (DataHelperIsEmpty(filename) || !File.Exists(filename))
				{
					failed = true;
				}
				else
				{
					Process.Start(filename);
				}
			}
			catch (Exception e)
			{
				Log.Warn(this, "Online help could not be shown", e);
				failed = true;
				error = e;
			}

			EndOnlineHelpFunction(filename, failed, error);
		}

		/// <summary>
		/// Pastes the clipboard data.
		/// </summary>
		public void PasteClipboardData(IClipboardContent clipboardContent)
		{
			PasteClipboardFunction(clipboardContent);
		}

		/// <summary>
		/// Writes the generic data element to the device.
		/// </summary>
		public void WriteGenericDataElementToDevice(int clientRequestId, string referenceId, IGenericDataElement dataElement)
		{
			WriteGenericDataElement(clientRequestId, referenceId, dataElement);
		}

		/// <summary>
		/// Returns whether the state of the given type differs from the state captured last.
		/// Without a capture nothing has changed.
		/// </summary>
		public bool HasStateChanged(Type stateType)
		{
			if ((stateType == null) || !capturedStates.ContainsKey(stateType))
			{
				return false;
			}

			return !object.Equals(capturedStates[stateType], GetCurrentState(stateType));
		}

		/// <summary>
		/// Captures the state of the given type.
		/// </summary>
		public void BeginCaptureState(Type stateType, object state)
		{
			DbC.RequireParameterNotNull(this, stateType);
			capturedStates[stateType] = state;
		}

		/// <summary>
		/// Ends the capture of the state of the given type.
		/// </summary>
		public void EndCaptureState(Type stateType)
		{
			if (stateType != null)
			{
				capturedStates.Remove(stateType);
			}
		}

		/// <summary>
		/// Subscribes the variable at the port in use; the callback gets each change.
		/// </summary>
		/// <returns>true, if the observer exists.</returns>
		public bool RegisterSubscriptions(string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
		{
			Log.Notice(this, "MethodEnter: RegisterSubscriptions(" + variableName + ")");

			if ((observerManager == null) || DataHelperIsEmpty(variableName))
			{
				return false;
			}

			// No attribute named: the value itself is subscribed (its notifications also keep the observer alive).
			IObserver observer = observerManager.GetObserver(GetSubscriptionAccess(), portAlias, variableName, callback, ((attributes == null) || (attributes.Length == 0)) ? new AttributeSubscribeIDs[] { AttributeSubscribeIDs.Value } : attributes);
			return (observer != null);
		}

		/// <summary>
		/// Removes the observer callbacks of the variable.
		/// </summary>
		public void UnregisterSubscriptions(string variableName, params ObserverEventHandler[] callbacks)
		{
			if ((observerManager != null) && !DataHelperIsEmpty(variableName))
			{
				observerManager.RemoveObserverCallbacks(variableName, callbacks);
			}
		}

		#endregion ILogicBase

		#region To be completed by the derived logic

		/// <summary>
		/// Completes the paste of the clipboard content.
		/// </summary>
		protected abstract void PasteClipboardFunction(IClipboardContent clipboardData);

		/// <summary>
		/// Writes a generic data element into the data management.
		/// </summary>
		protected abstract void WriteGenericDataElement(int clientRequestId, string referenceId, IGenericDataElement dataElement);

		/// <summary>
		/// Called when showing the online help has ended.
		/// </summary>
		protected abstract void EndOnlineHelpFunction(string filename, bool showHelpFileFailed, Exception ex);

		/// <summary>
		/// Gets the access port currently in use.
		/// </summary>
		protected virtual IAccessInfrastructure GetCurrentAccessPort()
		{
			return (guiAccessPortInterface != null) ? guiAccessPortInterface : oneClickPrintPortInterface;
		}

		/// <summary>
		/// Called when the connection state of the port has changed.
		/// </summary>
		protected virtual void OnConnectionStateChanged(EConnectionState state)
		{
		}

		/// <summary>
		/// Called when the user role or a device identification parameter has changed.
		/// </summary>
		protected virtual void OnPerformUserRoleUpdate(object sender, IObserver observer)
		{
		}

		#endregion

		#region Device subscriptions

		/// <summary>
		/// Subscribes the parameter of a device tag (device identification or user role); a change calls
		/// OnPerformUserRoleUpdate. The first call also starts observing the connection state of the port.
		/// A tag without parameter is skipped.
		/// </summary>
		/// <param name="deviceTag">The device tag (one of deviceTags).</param>
		/// <param name="parameter">The parameter of the tag.</param>
		protected void ActivateDeviceSubscription(string deviceTag, string parameter)
		{
			Log.Notice(this, "MethodEnter: ActivateDeviceSubscription(" + deviceTag + ", " + parameter + ")");

			if (!isConnectionStateObserved)
			{
				isConnectionStateObserved = RegisterSubscriptions(string.Empty, ConnectionStateReference, new ObserverEventHandler(OnPerformConnectionStateUpdate), new AttributeSubscribeIDs[0]);
			}

			if (DataHelperIsEmpty(parameter))
			{
				return;
			}

			if (RegisterSubscriptions(string.Empty, parameter, new ObserverEventHandler(OnPerformUserRoleUpdate), new AttributeSubscribeIDs[0]))
			{
				deviceSubscriptions[deviceTag + "|" + parameter] = parameter;
			}
			else
			{
				Log.Warn(this, "The device parameter " + parameter + " of " + deviceTag + " could not be subscribed.");
			}
		}

		/// <summary>
		/// Ends the subscription of the parameter of a device tag.
		/// </summary>
		protected void DeactivateDeviceSubscription(string deviceTag, string parameter)
		{
			if (DataHelperIsEmpty(parameter))
			{
				return;
			}

			UnregisterSubscriptions(parameter, new ObserverEventHandler(OnPerformUserRoleUpdate));
			deviceSubscriptions.Remove(deviceTag + "|" + parameter);
		}

		/// <summary>
		/// Takes over a new connection state from its observer.
		/// </summary>
		private void OnPerformConnectionStateUpdate(object sender, IObserver observer)
		{
			if ((observer == null) || !observer.Enabled)
			{
				return;
			}

			SubscriptionData subscriptionData = observer.Value as SubscriptionData;

			if ((subscriptionData != null) && (subscriptionData.Value != null) && (subscriptionData.Value.BoxedValue != null))
			{
				EConnectionState state = (EConnectionState)Convert.ToInt32((object)subscriptionData.Value.BoxedValue);

				if (state != connectionState)
				{
					connectionState = state;
					OnConnectionStateChanged(state);
				}
			}
		}

		#endregion

		#region Licence

		/// <summary>
		/// Starts the licence manager of the software option the description names; its verdict goes to
		/// the handler.
		/// </summary>
		/// <param name="descriptionData">The description of the software option.</param>
		/// <param name="handler">Gets the verdict.</param>
		protected void ActivateLicenseManager(ISupportLicensing descriptionData, SoftwareActivationEventHandler handler)
		{
			Log.Notice(this, "MethodEnter: ActivateLicenseManager");
			DbC.RequireParameterNotNull(this, descriptionData);

			if (licenseManager == null)
			{
				licenseManager = new LicenseManager();
			}

			if (handler != null)
			{
				licenseManager.SoftwareActivation += handler;
			}

			licenseManager.Activate(descriptionData);
		}

		/// <summary>
		/// Ends the licence manager's reports to the handler and deactivates the software option.
		/// </summary>
		protected void DeactivateLicenseManager(SoftwareActivationEventHandler handler)
		{
			Log.Notice(this, "MethodEnter: DeactivateLicenseManager");

			if (licenseManager != null)
			{
				if (handler != null)
				{
					licenseManager.SoftwareActivation -= handler;
				}

				licenseManager.Deactivate();
			}
		}

		#endregion

		#region Life time

		/// <summary>
		/// Ends the subscriptions of the logic base and releases its observers.
		/// </summary>
		protected void DeactivateLogicBase()
		{
			Log.Notice(this, "MethodEnter: DeactivateLogicBase");

			if (isConnectionStateObserved)
			{
				UnregisterSubscriptions(ConnectionStateReference, new ObserverEventHandler(OnPerformConnectionStateUpdate));
				isConnectionStateObserved = false;
			}

			deviceSubscriptions.Clear();
			capturedStates.Clear();

			if (observerManager != null)
			{
				observerManager.Deactivate();
			}
		}

		/// <summary>
		/// Releases the resources of the logic.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources of the logic base.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (isDisposed)
			{
				return;
			}

			if (disposing)
			{
				if (observerManager != null)
				{
					observerManager.Dispose();
					observerManager = null;
				}

				licenseManager = null;
				mainPort = null;
			}

			isDisposed = true;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// A default file name for persisting data: the date and time of now in the folder, with the
		/// extension (e.g. "20261214_031500.his").
		/// </summary>
		/// <param name="folder">The folder of the file.</param>
		/// <param name="extension">The extension, without the dot.</param>
		protected string CreatePersistFilename(string folder, string extension)
		{
			string fileName = string.Format("{0:yyyyMMdd_HHmmss}.{1}", DateTime.Now, extension);
			return DataHelperIsEmpty(folder) ? fileName : Path.Combine(folder, fileName);
		}

		/// <summary>
		/// The port the subscriptions are made at: the port in use, else the port the logic was created
		/// for.
		/// </summary>
		private IAccessInfrastructure GetSubscriptionAccess()
		{
			IAccessInfrastructure access = GetCurrentAccessPort();
			return (access != null) ? access : mainPort;
		}

		/// <summary>
		/// The current state of the given type: the connection state for its type, else the state
		/// captured last.
		/// </summary>
		private object GetCurrentState(Type stateType)
		{
			if (stateType == typeof(EConnectionState))
			{
				return connectionState;
			}

			return capturedStates[stateType];
		}

		private static bool DataHelperIsEmpty(string text)
		{
			return (text == null) || (text.Length == 0);
		}

		#endregion
	}
}
