/*
 * Wraps an ICaTaskBus task in a TransactionDecorator step whose Prepare logs its start and then
 * runs Actions; Actions and GetStatus have empty bodies, so the step does no transfer work of its
 * own.
 */
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Klasse DecoratorReadRefCurveEndOfTransfer zum Abschluss der Übertragung der Referenzkurve.
    /// </summary>
    public class DecoratorReadRefCurveEndOfTransfer : TransactionDecorator
    {
        // Konstruktoren *************************************************************
        public DecoratorReadRefCurveEndOfTransfer(ICaTaskBus task) 
            : base(task)
        {
            // The step begins in the Initialized state, after the base constructor has taken the
            // task.
            Status = CaStatus.Initialized;
        }

        // Methoden *******************************************************************
        protected override void Prepare()
        {
            Logger.WriteInfo(this, "DecoratorReadRefCurveEndOfTransfer start");
            // Actions is called directly from Prepare.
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
