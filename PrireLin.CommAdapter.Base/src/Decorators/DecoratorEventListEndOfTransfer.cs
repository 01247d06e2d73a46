/*
 * Ends an event-list transfer without bus traffic. Prepare only logs the start and calls the empty
 * Actions, and GetStatus does nothing. No code in this class changes Status or Result, so the task
 * stays as the base Execute() left it. No bus callbacks are attached.
 */
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Helper;
using PrireLin.CommAdapter.Base.DataTypes;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Logic for Eventlist. 
    /// </summary>
    public class DecoratorEventListEndOfTransfer : TransactionDecorator
    {

		#region Constructor
        public DecoratorEventListEndOfTransfer(ICaTaskBus task)
            : base(task)
		{
			Status = CaStatus.Initialized;
		}
		#endregion

        #region protected virtual functions

        protected override void Prepare()
        {
            Logger.WriteInfo(this, "DecoratorEventListEndOfTransfer start");
            // Actions is empty here, so Prepare returns without sending anything on the bus.
            Actions();
        }

	    //Should not be called.
        protected override void GetStatus()
		{
		}


        protected override void Actions()
        {
            // what to do if task is canceled or aborted
        }

        #endregion
    }
}
