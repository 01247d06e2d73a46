using System;

using CoDIA.Infrastructure.Localization;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Interface.Server
{
	/// <summary>
	/// The one-click print catalog and print server a port hands out; the print logic reports the
	/// outcome of each request back through Success, Error and Progress.
	/// </summary>
	public interface IOneClickPrintCommunicator : IOneClickPrintCatalogServer, IOneClickPrintServer, IDisposable
	{
		void Success(int requestId, PrintItemIdentifier printItemId, OneClickPrintConfiguration config, bool printfinished, bool intentionalPrematurely);

		void Error(int requestId, PrintItemIdentifier printItemId);

		void Progress(IPrintItemBase item, uint current, uint final, LocalizedString message);
	}
}
