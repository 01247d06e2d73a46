/*
 * On Prepare the decorator logs a start message and calls Actions. Actions and GetStatus are
 * empty, so nothing is read and neither Result nor Status is changed after construction.
 */
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Enumerations;


namespace PrireLin.CommAdapter.Base.Decorators
{
	#region using

	#endregion
	public class DecoratorReadSMCurveEndOfTransfer : TransactionDecorator
	{
		#region Constructor

		/// <summary>
		/// The constructor only marks the decorator Initialized.
		/// </summary>
		public DecoratorReadSMCurveEndOfTransfer (ICaTaskBus task) : base (task)
		{
			Status = CaStatus.Initialized;
		}

		#endregion Constructor

		#region Prepare

		protected override void Prepare ()
		{
			Logger.WriteInfo (this, "DecoratorReadSMCurveEndOfTransfer start");
			Actions ();
		}

		#endregion Prepare

		#region GetStatus

		protected override void GetStatus ()
		{
		}

		#endregion GetStatus

		#region Actions

		protected override void Actions ()
		{
		}

		#endregion Actions
	}
}
