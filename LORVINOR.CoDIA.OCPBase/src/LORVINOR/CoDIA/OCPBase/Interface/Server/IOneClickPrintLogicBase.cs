/*
 * Declares the request side of the one-click print service: every handler takes the caller's int
 * request id, and Initialize receives the communicator, whose Success, Error and Progress carry
 * the answers, and the print manager that creates the jobs. Catalog and item requests address
 * items by PrintItemIdentifier, while page and cancel requests use a print handle;
 * GetOneClickPrintHandle maps an identifier to its handle.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using OneClickPrintService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Interface.Server
{
	/// <summary>
	/// Print logic behind the communicator: holds the item tree and the catalog and handles the
	/// requests the communicator passes on, answering through the communicator.
	/// </summary>
	public interface IOneClickPrintLogicBase
	{
		OneClickPrintCatalogService.OneClickPrintCatalogHandle OCPCatalogHandle
		{
			get;
		}

		IPrintItemBase RootPrintItem
		{
			get;
		}

		void Initialize(IOneClickPrintCommunicator communicator, IPrintManagerBase printManager);

		void OpenCatalog(int requestId);

		void CloseCatalog(int requestId);

		void ApplyConfiguration(int requestId, PrintItemIdentifier itemIdent, OneClickPrintConfiguration config);

		void ResetStatus(int requestId, PrintItemIdentifier itemIdent);

		void PreparePrint(int requestId, PrintItemIdentifier itemIdent);

		void PrintNextPage(int requestId, OneClickPrintService.OneClickPrintHandle handle, OneClickPrintService.OneClickPrintPage page);

		/// <summary>
		/// Shares its signature with CancelWithoutResponse; callers pick between the two by whether
		/// the request is to be answered.
		/// </summary>
		void CancelWithResponse(int requestId, OneClickPrintService.OneClickPrintHandle handle);

		void CancelWithoutResponse(int requestId, OneClickPrintService.OneClickPrintHandle handle);

		OneClickPrintService.OneClickPrintHandle GetOneClickPrintHandle(PrintItemIdentifier itemIdent);
	}
}
