using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing
{
	/// <summary>
	/// The root one click print item of the HistoROM printout.
	/// </summary>
	public class PrintItemRoot : PrintItemBase
	{

		#region Constructor / Destructor

		/// <summary>
		/// Initializes a new instance of the PrintItemRoot class.
		/// </summary>
		/// <param name="printManager">The print manager.</param>
		public PrintItemRoot(IPrintManagerBase printManager) : base(printManager)
		{
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: PrintItemRoot");
		}

		#endregion

		#region Methods
		/// <summary>
		/// Creates the OCP item.
		/// The caller should set the Tag property to something meaningful, for instance an enumeration
		/// value similar to level-ID. This value will be supplied later by the caller to identify
		/// the item once it has been selected.
		/// </summary>
		/// <param name="config">OCP config.</param>
		/// <param name="children">Child items if needed.</param>
		/// <returns></returns>
		protected override OneClickPrintCatalogService.OneClickPrintItem CreateOcpItem(OneClickPrintConfiguration config, OneClickPrintCatalogService.OneClickPrintItem[] children)
		{
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: OneClickPrintItem");
			DbC.RequireParameterNotNull(this, config);

			LocalizedString itemHeader;
			LocalizedString tooltip = null;
	
			#region en: prefilled text selection
			// The same text serves as header and tooltip; the print manager matches this header to
			// create the root job.
			itemHeader = BO.HistoROMBoResources.Printing.General.HistoROMText;
			tooltip = BO.HistoROMBoResources.Printing.General.HistoROMText;
			#endregion
	
			return new OneClickPrintCatalogService.OneClickPrintItem(itemHeader, tooltip, config, children);

		}

        #endregion

	}
}
