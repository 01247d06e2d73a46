/*
 * Function-execution client that logs each finished function's outcome through its manager. It
 * passes the notification on to the base class only for results marked as coming from the GUI.
 */
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

namespace DorsaLix.BO.Services
{
	/// <summary>
	/// Description of FunctionExecutionClient.
	/// </summary>
	public class FunctionExecutionClient : TransparentFunctionExecutionClient
	{
		public FunctionExecutionClient(FunctionExecutionManager manager) : base(manager)
		{
		}
		#region overwritten methods
		//------------------------------------------------------------------------------------------------
        // FunctionFinishedNotification
        //------------------------------------------------------------------------------------------------
        public override void FunctionFinishedNotification(CoDIAException error, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
        {
            // The result must be a TransparentFunctionResult, because its FromGui flag decides
            // forwarding below.
            DbC.RequireMemberNotNull(this, functionResult as PrireLin.BaseLib.CALTEZO.UserInteraction.TransparentFunctionResult);

            if (_Manager != null)
            {

                // error is dereferenced here, so a success must arrive as a success-valued
                // exception object rather than null.
                if (error.IsSuccess())
                {
                    _Manager.LogOutput(LogType.Debug, null, "FunctionFinishedNotification passed", functionHandle);
                }
                else
                {
                    _Manager.LogOutput(LogType.Error, error, "FunctionFinishedNotification failed");
                }
            }

            // Nur send auf GUI weiterleiten, wenn dieser Request aus GUI kommt
            if ((functionResult as TransparentFunctionResult).FromGui)
            {
                // Notifications for requests not from the GUI are logged above but stop here.
                base.FunctionFinishedNotification(error, functionHandle, functionResult);
            }
        }
		
		#endregion
	}
}
