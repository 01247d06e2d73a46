/*
 * A decorator step that does no device work: Prepare writes one info log line and calls the empty
 * Actions, GetStatus does nothing, and the constructor only sets the status to Initialized.
 */
using PrireLin.DataTypes.Implementations;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorHistoRomEndOfTransfer : TransactionDecorator
    {
        public DecoratorHistoRomEndOfTransfer(ICaTaskBus task)
            : base(task)
        {
            Status = CaStatus.Initialized;
        }

        protected override void Prepare()
        {
            Helper.Logger.WriteInfo(this, "DecoratorHistoRomEndOfTransfer start");
            Actions();
        }

        protected override void GetStatus()
        {
        }

        protected override void Actions()
        {
        }
    }
}
