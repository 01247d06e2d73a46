/*
 * Ends the transfer at once: Prepare reports progress 4 and calls Actions. Actions sets Result to
 * Error and Status to Finished, so this decorator always finishes with an error.
 */
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC;

namespace PrireLin.CommAdapter.Base.Decorators
{
	public class DecoratorWriteMapVectorEndOfTransfer : TransactionDecorator
	{
		#region Constructor

		public DecoratorWriteMapVectorEndOfTransfer (CommAdapter.Base.ICaTaskBus task)
			: base (task)
		{
			Status = CaStatus.Initialized;
		}

		#endregion Constructor

		#region Prepare

		protected override void Prepare ()
		{
			ProgressChange (4, "Prepare DWMVE1");
			Actions ();
		}

		#endregion Prepare

		#region Actions

		protected override void Actions ()
		{
			// Result is set before Status, so it is already Error when the decorator is marked
			// Finished.
			Result = CaResult.Error;
			Status = CaStatus.Finished;
		}

		#endregion Actions
	}
}
