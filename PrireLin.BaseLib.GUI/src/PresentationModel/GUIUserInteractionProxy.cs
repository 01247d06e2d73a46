using System;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using PrireLin.BaseLib.CALTEZO.Interfaces;
using PrireLin.BaseLib.GUI.Core.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces.Enumerations;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// Carries messages between a presentation model (the control port) and its user interface: a
	/// message sent by the model is raised as ReceiveDataFromModel, any other as ReceiveDataFromUI.
	/// The state properties read the control port's current values.
	/// </summary>
	public class GUIUserInteractionProxy : IGUIUserInteractionProxy
	{
		/// <summary>The presentation model this proxy serves.</summary>
		protected readonly IPresentationModelBase _PresentationModel;

		public event ReceiveMessageHandler ReceiveDataFromModel;

		public event ReceiveMessageHandler ReceiveDataFromUI;

		public GUIUserInteractionProxy(IPresentationModelBase model)
		{
			_PresentationModel = model;
		}

		/// <summary>The model as control port, or null for another kind of model.</summary>
		protected ControlPortBase ControlPort
		{
			get { return _PresentationModel as ControlPortBase; }
		}

		public IResourceManager ResourceManager
		{
			get { return _PresentationModel == null ? null : _PresentationModel.ResourceManager; }
		}

		public IBaseServiceEvents ServiceEvents
		{
			get { return ControlPort == null ? null : ControlPort.ServiceEvents; }
		}

		public ISupportConfiguration Configuration
		{
			get { return ControlPort == null ? null : ControlPort.Configuration; }
		}

		public EConnectionState ConnectionState
		{
			get { return ControlPort == null ? EConnectionState.Disconnected : ControlPort.ConnectionState; }
		}

		public DeviceDiagnosisStatus DeviceDiagnosisState
		{
			get { return ControlPort == null ? DeviceDiagnosisStatus.DiagStatus_Bad : ControlPort.DeviceDiagnosisState; }
		}

		public DtmUserRole UserRole
		{
			get { return ControlPort == null ? DtmUserRole.Unknown : ControlPort.UserRole; }
		}

		public bool IsOnline
		{
			get { return ControlPort != null && ControlPort.IsOnline; }
		}

		public bool IsCommunicationEnabled
		{
			get { return ControlPort != null && ControlPort.IsCommunicationEnabled; }
		}

		public bool IsTransmittable
		{
			get { return IsOnline && IsCommunicationEnabled; }
		}

		public bool IsLockedDataset
		{
			get { return ControlPort != null && ControlPort.IsLockedDataset; }
		}

		public bool IsModalDialogPermit
		{
			get { return ControlPort != null && ControlPort.IsModalDialogPermit; }
		}

		public object[] MsgBoxArgs
		{
			get { return ControlPort == null ? new object[0] : ControlPort.MsgBoxArgs; }
		}

		public string[] GetFMFunctions()
		{
			return ControlPort == null ? null : ControlPort.GetFMFunctions();
		}

		public string GetFMModulInfo(string dataRef)
		{
			return ControlPort == null ? string.Empty : ControlPort.GetFMModulInfo(dataRef);
		}

		/// <summary>
		/// From the model to the user interface when sender is the model (or this proxy, as the
		/// dialogs' presentation models send), else from the user interface to the model.
		/// </summary>
		public void SendMessage(object sender, int clientRefId, CoDIAException result, params object[] args)
		{
			// args stays null when the sender passes (object[])null: the receivers tell "no arguments" by it
			ReceiveMessageHandler handler = ReferenceEquals(sender, _PresentationModel) || ReferenceEquals(sender, this) ? ReceiveDataFromModel : ReceiveDataFromUI;
			if (handler != null)
			{
				handler(sender, clientRefId, result, args);
			}
		}

		/// <summary>Asks the user interface to refresh (message GUIReqId_UpdateUI with sender and args).</summary>
		public void SendUpdateUIMessage(object sender, UpdateEventArgsBase args)
		{
			ReceiveMessageHandler handler = ReceiveDataFromModel;
			if (handler != null)
			{
				handler(sender, (int)GUIRequestIDs.GUIReqId_UpdateUI, CoDIAException.Success, new object[] { sender, args });
			}
		}
	}
}
