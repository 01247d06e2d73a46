/*
 * Tracks a cancel request: Cancel sets the flag and then raises Canceled, so handlers already see
 * IsCanceled true, and the flag stays set until Reset.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.PrintStateMachine
{
    internal class UserActionsManager
    {
        internal delegate void CanceledHandler();
        internal event CanceledHandler Canceled;

        private bool _IsCanceled;

        internal UserActionsManager()
        {
            Reset();
        }

        internal void Cancel()
        {
            _IsCanceled = true;
            // raise event
            CanceledHandler temp = Canceled;
            if (temp != null)
            {
                temp();
            }
        }
        internal void Reset()
        {
            _IsCanceled = false;
        }

        internal bool IsCanceled
        {
            get { return _IsCanceled; }
        }
    }
}
