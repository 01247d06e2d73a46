/*
 * UI proxy that notifies, sinks commands and is disposable; it reports whether the UI is alive,
 * attaches a command sender and a state controller, and exposes SignalInitFinished beside the
 * PCSWInit and PCSWInitFinished events.
 */
using System;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.Interface.ComponentLayer;

namespace LORVINOR.PCSW.Interface
{
	public interface IGUIProxy : INotification, IEventSink, IDisposable
  {
    bool IsUIAlive();

    void AttachCommandSender(IEventSink sender);
    void DetachCommandSender();

    void Attach(IStateControllerBase controller);
    void Detach();
 
    void SignalInitFinished();

    event EventHandler PCSWInit;
    event EventHandler PCSWInitFinished;
  }
}
