/*
 * Supplies the root of the one-click print item tree. The CreatePrintItem override requires a
 * print manager and creates a PrintItemRoot bound to it. It initializes that root with a new
 * default printing configuration and null as the second argument. It then stores the root in the
 * inherited rootPrintItem field and returns it.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Server;
using LORVINOR.CoDIA.OCPBase.Printing;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.Printing
{
	#region class OneClickPrintLogic ------------------------------
	/// <summary>
	///		This class implements the one click print logic.
	///		It creates and initializes the root printing item.
	/// </summary>
	public class OneClickPrintLogic : OneClickPrintLogicBase
	{
		#region constructors and destructor -----------------

		public OneClickPrintLogic()
		{
			Log.Notice(this, "MethodEnter: OneClickPrintLogic()");
		}
		#endregion

		#region other methods -------------------------------

		protected override PrintItemBase CreatePrintItem(IPrintManagerBase printManager)
		{
			Log.Notice(this, "MethodEnter: CreatePrintItem");
			DbC.RequireParameterNotNull(this, printManager);

			// A new root replaces any earlier one on each call.
			rootPrintItem = new PrintItemRoot(printManager);
			rootPrintItem.Initialize(new LORVINOR.CoDIA.OCPBase.Printing.PrintingConfigurationBase(), null);

			return rootPrintItem;
		}
		#endregion
	}
	#endregion
}
