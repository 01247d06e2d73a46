using System;
using LORVINOR.CoDIA.Interface;
using LORVINOR.CoDIA.Interface.ComponentLayer;
using LORVINOR.CoDIA.Interface.Data;

namespace LORVINOR.CoDIA.Base.GUI.Presentation
{
	/// <summary>
	/// Base of the data models: receives the notifications of the attached notification sender
	/// (the state controller) through OnUpdateHandler and passes its own notifications to everyone
	/// attached to its CoDIANotify event (the views and the state controller).
	/// </summary>
	public abstract class DataModelBase : IDataModelBase
	{
		#region Variables
		/// <summary>
		/// The attached notification sender; null while none is attached.
		/// </summary>
		private ICoDIANotification notifier;
		private CoDIAEventHandler coDIANotifyHandler;
		#endregion Variables

		#region Construction & Destruction
		protected DataModelBase()
		{
			notifier = null;
		}

		~DataModelBase()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Detaches from the notification sender and drops all listeners.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DetachCoDIANotifier();
				coDIANotifyHandler = null;
			}
		}
		#endregion Construction & Destruction

		#region IDataModelBase
		/// <summary>
		/// Attaches the notification sender whose notifications this model processes. A sender
		/// attached before is detached first.
		/// </summary>
		public void AttachCoDIANotifier(ICoDIANotification notifier)
		{
			DetachCoDIANotifier();
			this.notifier = notifier;
			if (this.notifier != null)
			{
				this.notifier.CoDIANotify += new CoDIAEventHandler(OnUpdateHandler);
			}
		}

		public void DetachCoDIANotifier()
		{
			if (notifier != null)
			{
				notifier.CoDIANotify -= new CoDIAEventHandler(OnUpdateHandler);
				notifier = null;
			}
		}
		#endregion IDataModelBase

		#region ICoDIANotification
		/// <summary>
		/// Passes a notification of this model to every attached listener.
		/// </summary>
		public void SendNotification(object sender, ICoDIAEventArgs args)
		{
			CoDIAEventHandler handler = coDIANotifyHandler;
			if (handler != null && args != null)
			{
				handler(sender, args);
			}
		}

		public event CoDIAEventHandler CoDIANotify
		{
			add
			{
				lock (this)
				{
					coDIANotifyHandler += value;
				}
			}
			remove
			{
				lock (this)
				{
					coDIANotifyHandler -= value;
				}
			}
		}
		#endregion ICoDIANotification

		#region EventHandlerModel
		/// <summary>
		/// Called for each notification of the attached notification sender. The base does
		/// nothing.
		/// </summary>
		protected virtual void OnUpdateHandler(object sender, ICoDIAEventArgs args)
		{
		}
		#endregion EventHandlerModel
	}
}
