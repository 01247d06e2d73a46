/*
 * Gives the OneClickPrint handle type a name in this component's namespace.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

    public class PrintHandle:OneClickPrintHandle {}
}
