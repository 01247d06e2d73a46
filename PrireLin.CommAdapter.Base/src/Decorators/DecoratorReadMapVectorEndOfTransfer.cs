/*
 * Finishes at once with an error result: Prepare reports progress 4 and calls Actions, which sets
 * Result to Error and Status to Finished.
 */
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorReadMapVectorEndOfTransfer : TransactionDecorator
    {
        public DecoratorReadMapVectorEndOfTransfer(ICaTaskBus task) : base(task)
        {
            Status = CaStatus.Initialized;
        }

        protected override void Prepare()
        {
            ProgressChange(4, "Prepare DRMVE1");
            Actions();
        }

        protected override void Actions()
        {
            // Result is set before Status, so Finished is reached with the result already in
            // place.
            Result = CaResult.Error;
            Status = CaStatus.Finished;
        }
    }
}
