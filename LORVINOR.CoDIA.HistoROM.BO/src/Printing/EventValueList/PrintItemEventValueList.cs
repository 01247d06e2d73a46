using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.EventValueList
{
    /// <summary>
    /// This class extens PrintItemBase and creates a OneClickPrintItem, which uses the implementation of the method do print the selected print meta data
    /// Because the hole table should be print out the nested print items are handled before they are inserted to this OcpColloction.
    /// </summary>
    public class PrintItemEventValueList : PrintItemBase
    {
        /// <summary>
        /// Initializes a new instance of the PrintItemEventValueList class.
        /// </summary>
        /// <param name="printManager">New print manager instance.</param>
        public PrintItemEventValueList(IPrintManagerBase printManager)
            : base(printManager)
        {
            Log.Notice(this, "MethodEnter: PrintItemEventValueList");
        }

        /// <summary>
        /// Creates OneClickPrintCatalog item.
        /// </summary>
        /// <param name="config">OneClickPrintConfiguration instance.</param>
        /// <param name="children">OneClickPrintItem collection.</param>
        /// <returns>A new OneClickPrintItem.</returns>
        protected override OneClickPrintItem CreateOcpItem(OneClickPrintConfiguration config, OneClickPrintItem[] children)
        {
            Log.Notice(this, "MethodEnter: OneClickPrintItem");
            DbC.RequireParameterNotNull(this, config);

            // The item has no export comment; only the table tab caption is used as the title.
            LocalizedString exportComment = null;
            LocalizedString mainCaption = HistoROMBoResources.LabelsAndCaptionsGUI.TabCaptions.TabTable;
            
            // The children passed in are placed under this item unchanged.
            OneClickPrintItem ocpItem = new OneClickPrintItem(mainCaption, exportComment, config, children);
            return ocpItem;
        }
    }
}
