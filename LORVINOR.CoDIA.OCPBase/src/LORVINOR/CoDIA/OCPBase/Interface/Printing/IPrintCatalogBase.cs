/*
 * Declares a holder for one catalog: OpenCatalog takes the root catalog item and Catalog exposes
 * the result. OneClickPrintLogicBase treats a null Catalog after OpenCatalog, or a non-null one
 * after CloseCatalog, as failure.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using OneClickPrintCatalogService = ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	public interface IPrintCatalogBase
	{
		#region methods + properties
		OneClickPrintCatalogService.OneClickPrintCatalog Catalog
		{
			get;
		}
		
		void OpenCatalog(OneClickPrintCatalogService.OneClickPrintItem rootItem);

		void CloseCatalog();
		#endregion
	}
}
