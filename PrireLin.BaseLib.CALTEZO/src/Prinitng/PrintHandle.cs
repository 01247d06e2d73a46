using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

namespace PrireLin.BaseLib.CALTEZO.Prinitng
{
	/// <summary>
	/// Handle identifying a print item while it is being printed; a concrete class of the one-click
	/// print handle, so that print items can create their own handles.
	/// </summary>
	public class PrintHandle : OneClickPrintHandle
	{
	}
}
