/*
 * Disposable state controller that notifies and triggers; Activate takes an ISynchronizeInvoke,
 * the standard way to marshal calls onto its thread.
 */
using System;
using System.ComponentModel;

namespace LORVINOR.PCSW.Interface.ComponentLayer
{
	public interface IStateControllerBase : INotification, ITrigger, IDisposable
	{
		void Activate(ISynchronizeInvoke invoker);
		void Deactivate();

		void AttachCommandSender(IEventSink eventSink);
		void DetachCommandSender();
	}
}
