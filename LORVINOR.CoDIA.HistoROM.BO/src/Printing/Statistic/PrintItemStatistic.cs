using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.Statistic
{
    /// <summary>
    /// The one click print item for the statistic.
    /// </summary>
    public class PrintItemStatistic : PrintItemBase
    {
        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the PrintItemStatistic class.
        /// </summary>
        /// <param name="printManager">The print manager.</param>
        public PrintItemStatistic(IPrintManagerBase printManager) : base(printManager)
        {
            global::CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: PrintItemStatistic");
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
            // No tooltip; this header is the key the print manager uses to create the statistic
            // job.
            itemHeader = BO.HistoROMBoResources.LabelsAndCaptionsGUI.TabCaptions.TabStatistic;
            #endregion
	
            return new OneClickPrintCatalogService.OneClickPrintItem(itemHeader, tooltip, config, children);

    }
        #endregion
    }
}
