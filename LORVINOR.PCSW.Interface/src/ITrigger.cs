/*
 * FireUpdate and the TriggerUpdate event form a plain update signal with EventArgs.
 */
using System;

namespace LORVINOR.PCSW.Interface
{
	public interface ITrigger
	{
		void FireUpdate();
		 event EventHandler TriggerUpdate;
	}
}
