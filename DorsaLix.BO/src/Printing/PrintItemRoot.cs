/*
 * Provides the root node of the one-click print catalog. The constructor only hands the print
 * manager to the base item. CreateOcpItem requires a configuration and wraps it, together with the
 * given child items, in a OneClickPrintItem.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.OCPBase.Printing;
using Localization = DorsaLix.BO.Localization;

namespace DorsaLix.BO.Printing
{
	#region class PrintItemRoot ------------------------------

	/// <summary>
	/// Actually the root inherits the attributes of the behaviors (the methods).
	/// </summary>
	public class PrintItemRoot : PrintItemBase
	{
		#region constructors and destructor -----------------

		public PrintItemRoot(IPrintManagerBase printManager)
			: base(printManager)
		{
			Log.Notice(this, "MethodEnter: PrintItemRoot");
		}
		#endregion

		#region other methods -------------------------------

		/// <summary>
		/// The same root label resource is passed as both of the first two arguments, and the given
		/// children are attached unchanged beneath the root item.
		/// </summary>
		protected override OneClickPrintCatalogService.OneClickPrintItem CreateOcpItem(OneClickPrintConfiguration config, OneClickPrintCatalogService.OneClickPrintItem[] children)
		{
			Log.Notice(this, "MethodEnter: CreateOcpItem");
			DbC.RequireParameterNotNull(this, config);
			return new OneClickPrintCatalogService.OneClickPrintItem(
					Localization.Printing.General.RootLabel,
					Localization.Printing.General.RootLabel,
					config,
					children);
		}
		#endregion
	}
	#endregion
}
