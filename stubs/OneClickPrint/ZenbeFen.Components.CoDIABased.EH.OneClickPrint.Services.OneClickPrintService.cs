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

namespace ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService
{
	using System.Drawing;
	using CoDIA.Infrastructure.Exceptions;

	/// <summary>
	/// The drawing surface of one page to print.
	/// </summary>
	public class OneClickPrintPageContent
	{
		private readonly Graphics _PrintContext;

		public OneClickPrintPageContent(Graphics printContext)
		{
			_PrintContext = printContext;
		}

		public Graphics PrintContext
		{
			get { return _PrintContext; }
		}
	}

	/// <summary>
	/// A page the print driver hands to the component to print on.
	/// </summary>
	public class OneClickPrintPage
	{
		private readonly OneClickPrintPageContent _Page;

		public OneClickPrintPage(Graphics printContext)
		{
			_Page = new OneClickPrintPageContent(printContext);
		}

		public OneClickPrintPageContent Page
		{
			get { return _Page; }
		}
	}

	/// <summary>
	/// Says whether more pages of the current print follow.
	/// </summary>
	[Serializable]
	public class OneClickPrintSequenceInformation
	{
		private readonly bool _MorePagesFollow;

		public OneClickPrintSequenceInformation(bool morePagesFollow)
		{
			_MorePagesFollow = morePagesFollow;
		}

		public bool MorePagesFollow
		{
			get { return _MorePagesFollow; }
		}
	}

	/// <summary>
	/// Requests of the print driver to the component that prints an item; answered through
	/// IOneClickPrintClient.
	/// </summary>
	public interface IOneClickPrintServer
	{
		void PreparePrintRequest(int requestId, PrintItemIdentifier printItemId);

		void PrintNextPageRequest(int requestId, OneClickPrintHandle handle, OneClickPrintPage page);

		void CancelRequest(int requestId, OneClickPrintHandle handle);
	}

	/// <summary>
	/// Responses and notifications of a print server to the print driver.
	/// </summary>
	public interface IOneClickPrintClient
	{
		void PreparePrintResponse(int requestId, CoDIAException result, OneClickPrintHandle handle);

		void PrintPreparingFinishedNotification(OneClickPrintHandle handle, CoDIAException result);

		void PrintNextPageResponse(int requestId, CoDIAException result);

		void PagePrintedNotification(OneClickPrintHandle handle, CoDIAException result, OneClickPrintSequenceInformation sequenceInformation);

		void PrintFinishedNotification(OneClickPrintHandle handle, CoDIAException result);

		void CancelResponse(int requestId, CoDIAException result);
	}

	/// <summary>
	/// Preparing the print failed.
	/// </summary>
	[Serializable]
	public class PrintInitializationFailedException : CoDIAException
	{
		public PrintInitializationFailedException() : base("The print could not be initialized.")
		{
		}
	}
}
