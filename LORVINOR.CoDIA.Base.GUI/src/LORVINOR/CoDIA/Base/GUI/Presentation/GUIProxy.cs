using System;
using System.ComponentModel;
using System.Windows.Forms;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.ComponentLayer;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.Data.Arguments;

namespace LORVINOR.CoDIA.Base.GUI.Presentation
{
	/// <summary>
	/// Joins a user interface (its root view model, the command sender) to one state controller:
	/// notifications of the controller reach the user interface on the invoker's thread, commands
	/// of the user interface reach the controller.
	/// </summary>
	public class GUIProxy : IGUIProxy
	{
		#region Variables
		private IAccessInfrastructure infrastructure;
		private ISynchronizeInvoke invoker;
		private IStateControllerBase controller;
		private IEventSink commandSender;
		private PCSWEventHandler pcswNotifyHandler;
		private PCSWEventHandler pcswCommandHandler;
		#endregion Variables

		#region Construction & Destruction
		public GUIProxy(IAccessInfrastructure infrastructure, ISynchronizeInvoke invoker)
		{
			this.infrastructure = infrastructure;
			this.invoker = invoker;
		}

		public void Dispose()
		{
			Detach();
			DetachCommandSender();
			pcswNotifyHandler = null;
			pcswCommandHandler = null;
			PCSWInit = null;
			PCSWInitFinished = null;
			infrastructure = null;
			invoker = null;
		}
		#endregion Construction & Destruction

		#region IGUIProxy
		/// <summary>
		/// True while the user interface behind the invoker exists; a control counts as alive until
		/// it is disposed.
		/// </summary>
		public bool IsUIAlive()
		{
			if (invoker == null)
			{
				return false;
			}
			Control control = invoker as Control;
			return control == null || (!control.IsDisposed && !control.Disposing);
		}

		/// <summary>
		/// Commands the sender raises are passed on to the attached controller.
		/// </summary>
		public void AttachCommandSender(IEventSink sender)
		{
			DetachCommandSender();
			commandSender = sender;
			if (commandSender != null)
			{
				commandSender.PCSWCommand += new PCSWEventHandler(OnUICommand);
			}
		}

		public void DetachCommandSender()
		{
			if (commandSender != null)
			{
				commandSender.PCSWCommand -= new PCSWEventHandler(OnUICommand);
				commandSender = null;
			}
		}

		/// <summary>
		/// Attaches the controller: its notifications go to the user interface, the proxy's commands
		/// to the controller; the controller is activated with the proxy's invoker.
		/// </summary>
		public void Attach(IStateControllerBase controller)
		{
			Detach();
			this.controller = controller;
			if (this.controller != null)
			{
				if (PCSWInit != null)
				{
					PCSWInit(this, EventArgs.Empty);
				}
				this.controller.PCSWNotify += new PCSWEventHandler(OnControllerNotify);
				this.controller.AttachCommandSender(this);
				this.controller.Activate(invoker);
			}
		}

		public void Detach()
		{
			if (controller != null)
			{
				controller.Deactivate();
				controller.DetachCommandSender();
				controller.PCSWNotify -= new PCSWEventHandler(OnControllerNotify);
				controller = null;
			}
		}

		public void SignalInitFinished()
		{
			if (PCSWInitFinished != null)
			{
				PCSWInitFinished(this, EventArgs.Empty);
			}
		}

		public event EventHandler PCSWInit;
		public event EventHandler PCSWInitFinished;
		#endregion IGUIProxy

		#region INotification
		/// <summary>
		/// Passes a notification to the user interface, on the invoker's thread when one is set.
		/// Nothing is passed once the user interface is gone.
		/// </summary>
		public void SendNotification(object sender, IPCSWEventArgs args)
		{
			PCSWEventHandler handler = pcswNotifyHandler;
			if (handler == null || args == null || !IsUIAlive())
			{
				return;
			}
			if (invoker != null && invoker.InvokeRequired)
			{
				invoker.BeginInvoke(handler, new object[] { sender, args });
			}
			else
			{
				handler(sender, args);
			}
		}

		public event PCSWEventHandler PCSWNotify
		{
			add { lock (this) { pcswNotifyHandler += value; } }
			remove { lock (this) { pcswNotifyHandler -= value; } }
		}
		#endregion INotification

		#region IEventSink
		/// <summary>
		/// Passes a command to the listeners of PCSWCommand (the attached controller).
		/// </summary>
		public void SendCommand(object sender, ICommand args)
		{
			PCSWEventHandler handler = pcswCommandHandler;
			IPCSWEventArgs eventArgs = args as IPCSWEventArgs;
			if (handler != null && eventArgs != null)
			{
				handler(sender, eventArgs);
			}
		}

		public event PCSWEventHandler PCSWCommand
		{
			add { lock (this) { pcswCommandHandler += value; } }
			remove { lock (this) { pcswCommandHandler -= value; } }
		}
		#endregion IEventSink

		#region Handlers
		private void OnControllerNotify(object sender, IPCSWEventArgs args)
		{
			SendNotification(sender, args);
		}

		private void OnUICommand(object sender, IPCSWEventArgs args)
		{
			PCSWEventHandler handler = pcswCommandHandler;
			if (handler != null && args != null)
			{
				handler(sender, args);
			}
		}
		#endregion Handlers
	}
}
