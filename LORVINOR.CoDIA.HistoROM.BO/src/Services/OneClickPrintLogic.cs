/*
 * Builds the print tree for one-click printing: a root item over two children, a graphic item and
 * an event value list item, all bound to the same print manager.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;
using LORVINOR.CoDIA.OCPBase;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using LORVINOR.CoDIA.OCPBase.Server;


namespace LORVINOR.CoDIA.HistoROM.BO.Services
{
    /// <summary>
    /// This class is the OneClickPrint logic component.
    /// </summary>
    public class OneClickPrintLogic: OneClickPrintLogicBase
    {
        #region Public methods...
        /// <summary>
        /// .ctor
        /// </summary>
        public OneClickPrintLogic()
        {
            Log.Notice(this, "MethodEnter: OneClickPrintLogic()");
        }
        #endregion
        #region Protected methods...
        /// <summary>
        /// This method creates a print item.
        /// </summary>
        /// <param name="printManager">Print manager.</param>
        /// <returns>Print item root.</returns>
        protected override PrintItemBase CreatePrintItem(IPrintManagerBase printManager)
        {
            Log.Notice(this, "MethodEnter: CreatePrintItem");

            DbC.RequireParameterNotNull(this, printManager);

            IPrintItemBase[] childItemList = new IPrintItemBase[]
                                      {
                                          new Printing.Graphic.PrintItemGraphic(printManager),
                                          new Printing.EventValueList.PrintItemEventValueList(printManager)
                                      };

            // Each child is initialized with a new default configuration and no children of its
            // own, and the results keep childItemList's order: index 0 is the graphic, index 1 the
            // event value list.
            OneClickPrintItem[] oneClickPrintItem = new OneClickPrintItem[]
                                      {
                                          childItemList[0].Initialize(new PrintingConfigurationBase(), null),
                                          childItemList[1].Initialize(new PrintingConfigurationBase(), null)
                                      };

            // The root is stored in the inherited rootPrintItem field and initialized with the
            // children's OneClickPrintItem results; ChildItems then gets the child print items
            // themselves, in the same order.
            this.rootPrintItem = new Printing.PrintItemRoot(printManager);
            rootPrintItem.Initialize(new PrintingConfigurationBase(), oneClickPrintItem);
            rootPrintItem.ChildItems = childItemList;

            return this.rootPrintItem;
        }
        #endregion
    }
}
