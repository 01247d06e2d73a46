/*
 * Declares one node of the printable item tree: it keeps its identifier, its one-click print item
 * and its children, and reports pages, completion and progress through events. Initialize takes
 * the configuration and the children's print items and returns this node's print item.
 */
using System.Drawing;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// A printable document component registered with the one-click print service, with its
	/// child items.
	/// </summary>
	public interface IPrintItemBase
	{
		event PrintItemBaseDelegates.PagePrintedHandler PagePrinted;

		event PrintItemBaseDelegates.PrintFinishedHandler PrintFinished;

		event PrintItemBaseDelegates.ProgressChangedHandler ProgressChanged;

		int PrintNextPageRequestId
		{
			get;
			set;
		}

		IPrintItemBase[] ChildItems
		{
			get;
			set;
		}

		bool IsPrintingPage
		{
			get;
		}

		PrintItemIdentifier Ident
		{
			get;
		}

		OneClickPrintItem OcpItem
		{
			get;
		}

		bool PrintFinishedIntentionalPrematurely
		{
			get;
		}

		OneClickPrintItem Initialize(OneClickPrintConfiguration config, OneClickPrintItem[] children);

		void ResetState();

		void InitPrint();

		void Print();

		void CancelPrint();

		/// <summary>
		/// Receives the same Graphics and area pair as IPrintJobBase.ProvidePage, without the
		/// landscape flag.
		/// </summary>
		void NextPage(Graphics pad, Rectangle area);
	}
}
