using System;
using System.Collections;

namespace LORVINOR.PCSW.ComponentLayer.Data.Arguments
{
    partial class CommandManagerHelper
    {
        /// <summary>
        /// Removes the given handler and, on the way, every entry whose subscriber has been
        /// collected. A null list means no one ever subscribed, so there is nothing to remove.
        /// </summary>
        internal static void RemoveWeakReferenceHandler(ArrayList handlers, EventHandler handler)
        {
            if (handlers != null)
            {
                // Walks backwards so RemoveAt does not shift entries still to be visited.
                for (int i = handlers.Count - 1; i >= 0; i--)
                {
                    WeakReference reference = handlers[i] as WeakReference;
                    EventHandler existingHandler = reference != null ? reference.Target as EventHandler : null;
                    if ((existingHandler == null) || (existingHandler == handler))
                    {
                        handlers.RemoveAt(i);
                    }
                }
            }
        }
    }
}
