using System;
using System.Drawing;

using CoDIA.Infrastructure.Localization;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

using PrireLin.BaseLib.CALTEZO.Prinitng;

namespace PrireLin.BaseLib.CALTEZO.Interfaces.Printing
{
	/// <summary>
	/// Delegates of the events of a print item.
	/// </summary>
	public class PrintItemBaseDelegates
	{
		public delegate void PagePrintedHandler(IPrintItemBase sender);

		/// <summary>
		/// The state has changed; the sender holds the new state, the argument is the previous one.
		/// </summary>
		public delegate void StateChangedHandler(IPrintItemBase sender, PrintStatus previousState);

		public delegate void PrintFinishedHandler(IPrintItemBase sender, bool canceled, Exception error);

		public delegate void ProgressChangedHandler(IPrintItemBase sender, uint current, uint final, LocalizedString message);
	}

	/// <summary>
	/// An item of the one-click-print catalog that can be printed page by page.
	/// </summary>
	public interface IPrintItemBase
	{
		event PrintItemBaseDelegates.PagePrintedHandler PagePrinted;

		event PrintItemBaseDelegates.StateChangedHandler StateChanged;

		event PrintItemBaseDelegates.PrintFinishedHandler PrintFinished;

		event PrintItemBaseDelegates.ProgressChangedHandler ProgressChanged;

		PrintStatus State
		{
			get;
		}

		PrintHandle Handle
		{
			get;
		}

		Exception Error
		{
			get;
		}

		bool IsPrintingPage
		{
			get;
		}

		PrintItemIdentifier Ident
		{
			get;
		}

		OneClickPrintConfiguration Config
		{
			get;
			set;
		}

		OneClickPrintItem OcpItem
		{
			get;
		}

		void ResetState();

		void InitPrint();

		void Print();

		void CancelPrint();

		void NextPage(Graphics pad, Rectangle area);
	}
}
