using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.PrintStateMachine
{
    /// <summary>
    /// Handle object for comparison print operations.
    /// </summary>
    [Serializable]
    public class ComparisonPrintHandle : ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService.OneClickPrintHandle
    {
        /// <summary>
        /// Parameterless constructor so the handle can be created and serialized without extra
        /// data.
        /// </summary>
        public ComparisonPrintHandle()
        {
        }
    }
}
