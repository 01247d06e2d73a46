/*
 * Abstract port base that owns a FunctionExecutionManager and exposes a business-logic reference,
 * which both constructors leave null for subclasses to assign. Activation passes this port's
 * ResourceManager to the manager, and disposal releases the manager.
 */
using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    public abstract class MainPortBO : MainPort
    {
        protected IBusinessLogicBase businessLogic;
        protected FunctionExecutionManager functionExecutionManager;

        public IBusinessLogicBase BusinessLogic
        {
            get { return businessLogic; }
        }

        public FunctionExecutionManager Manager
        {
            get { return functionExecutionManager; }
        }

        protected MainPortBO()
        {
            businessLogic = null;
        }

        protected MainPortBO(FunctionExecutionManager manager)
        {
            functionExecutionManager = manager;
            businessLogic = null;
        }

        /// <summary>
        /// With the parameterless constructor, Manager stays null unless a subclass sets the field.
        /// </summary>
        public override void Activating(int requestId)
        {
            Manager.ResourceManager = this.ResourceManager;
        }

        /// <summary>
        /// Cleanup runs only when disposing is true; clearing the field keeps a repeated Dispose
        /// from disposing the manager twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (functionExecutionManager != null)
                {
                    functionExecutionManager.Dispose();
                    functionExecutionManager = null;
                }

                businessLogic = null;
            }

            base.Dispose(disposing);
        }
    }
}
