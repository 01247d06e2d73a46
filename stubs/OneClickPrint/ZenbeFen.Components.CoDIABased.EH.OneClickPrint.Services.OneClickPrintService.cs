// Stand-in for the OneClickPrint service contract (ZenbeFen.Components.CoDIABased.EH.OneClickPrint), written from this project's callers.
using System;

using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService
{
	/// <summary>
	/// Identifies a running print; each component derives its own concrete handle.
	/// </summary>
	[Serializable]
	public abstract class OneClickPrintHandle
	{
	}

	/// <summary>
	/// The item is being printed already.
	/// </summary>
	[Serializable]
	public class PrintingBusyException : CoDIAException
	{
		public PrintingBusyException() : base("Printing is busy.")
		{
		}

		public PrintingBusyException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Printing has not been started (or has finished already).
	/// </summary>
	[Serializable]
	public class PrintNotStartedException : CoDIAException
	{
		public PrintNotStartedException() : base("Printing has not been started.")
		{
		}

		public PrintNotStartedException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Printing has been canceled.
	/// </summary>
	[Serializable]
	public class PrintCanceledException : CoDIAException
	{
		public PrintCanceledException() : base("Printing has been canceled.")
		{
		}

		public PrintCanceledException(string message) : base(message)
		{
		}
	}
}
