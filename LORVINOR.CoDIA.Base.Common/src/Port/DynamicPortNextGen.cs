#region AutoDependency_Assemblies
using LORVINOR.CoDIA.Interface.Port;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using System.Diagnostics.Contracts;
using CoDIA.Services;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.ApplicationServices;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
#endregion
namespace LORVINOR.CoDIA.Base.Common.Port 
{
    public abstract class DynamicPortNextGen :  DynamicPortBase, ILifeTimeManagementPortFunctions, ILifeTimeManagementPortTrigger 
    {


        #region Fields
        
        /// <summary>Variable for operating life time management</summary>
        protected IPortLifeTimeManagement lifeTimeManagement;

        #endregion

        #region Properties

        /// <summary>
        /// Queries if the port is within the active phase, in other words if the associated module is in the application
        /// lifetime (synchronized with IPortLifeTimeManagement.Activating and IPortLifeTimeManagement.Stopping)
        /// </summary>
        public bool IsActive
        {
            get 
            {
                // lifeTimeManagement is null before construction finishes and after
                // TriggerBaseBeginDispose, and the port then reports itself inactive.
                bool active = false;
                if (lifeTimeManagement != null)
                {
                    active = lifeTimeManagement.IsActive;
                }
                return (active); 
            }
        }
        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="supportLockDataset">Specifies if client of port wants to use LockDataset</param>
        protected DynamicPortNextGen( bool supportLockDataset) : base(supportLockDataset)
        {

                Log.Notice(this, "MethodEnter: DynamicLifetimeManagerPort.ctor");

                // The manager is created here so that the DbC checks in Initialize and the request
                // handlers hold until TriggerBaseBeginDispose releases it.
                this.lifeTimeManagement = new PortLifeTimeManagement(this);
        }
        #endregion

        #region Implementation of DynamicPortGenBase

            /// <summary>
            /// Skeleton code called by DynamicPortGenBase.Initialize
            /// </summary>
        protected sealed override void Initialize()
        {
            Log.Notice(this, "MethodEnter: Initialize");
            
            DbC.RequireMemberNotNull(this, lifeTimeManagement);


            lifeTimeManagement.PortInitializeFunction();

        }

        /// <summary>
        /// Implementation of the algorithm the initializes the required services.
        /// </summary>
        /// <param name="requiredServices">The services that were required in the ModuleConfig.farx configuration file. Services can be accessed via requiredServices.[Service Name]</param>
        protected sealed override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: InitializeServicesInternal");

            // These handlers are removed again in BeginDispose. Delegates compare equal by target
            // and method, so the new delegate instances created there still remove these
            // subscriptions.
            PortConnectClient.PortActivateRequest += new StateChangeRequestDelegate(OnPortActivateRequest);
            PortConnectClient.PortDeactivateRequest += new StateChangeRequestDelegate(OnPortDeactivateRequest);

            base.InitializeServicesInternal(requiredServices);
        }



        /// <summary>
        /// Implementation of the algorithm the initializes the required services.
        /// </summary>
        /// <param name="requiredServices">The services that were required in the ModuleConfig.farx configuration file. Services can be accessed via requiredServices.[Service Name]</param>
        protected sealed override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: InitializeServicesRequest");


            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            lifeTimeManagement.PortInitializeServicesRequestFunction(requiredServices);
      
        }

        public void TriggerInitializeServicesResponse()
        {
            Log.Notice(this, "MethodEnter: TriggerInitializeServicesResponse");
            base.InitializeServicesResponse();
        }


        private void OnPortActivateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortActivateRequest");
            
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            lifeTimeManagement.PortActivateRequestFunction(requestId);

        }

        public void TriggerActivateResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerActivateResponse");

            // The host is always told the activation succeeded. The manager decides when this is
            // sent.
            PortConnectClient.PortActivateResponse(requestId, CoDIAException.Success);

        }

        private void OnPortDeactivateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortDeactivateRequest");

            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            lifeTimeManagement.PortDeactivateRequestFunction(requestId);

        }

        public void TriggerDeactivateResponse( int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerDeactivateResponse");

            // As with activation, the deactivation response always carries success.
            PortConnectClient.PortDeactivateResponse(requestId, CoDIAException.Success);
        }

        public void TriggerSynchronizedPortDeactivate()
        {
            Log.Notice(this, "MethodEnter: TriggerSynchronizedPortDeactivate");

            // The sequence is started through the runner; called directly with null it had no context.
            SequenceContext context = new SequenceContext();
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_SynchronizedPortDeactivate);
            CoRoutine.ExecuteSequence(context, new object[0]);
        }

        public void TriggerStopResponse(int requestId)
        {

        }






        /// <summary>
        /// Release the native resources manually.
        /// This method has only to finish the ongoing asynchronous actions,
        /// freeing of AC resources is done elsewhere
        /// </summary>
        /// <param name="handle">Number that identifies the next call and is used to return to that call later</param>
        public sealed override void BeginDispose(int handle)
        {
            Log.Notice(this, "MethodEnter: BeginDispose");

            DbC.RequireMemberNotNull(this, lifeTimeManagement);

            
            // Disconnect eventhandler
            PortConnectClient.PortActivateRequest -= new StateChangeRequestDelegate(OnPortActivateRequest);
            // The handlers are detached before the manager starts disposing, so no activate or
            // deactivate request reaches a manager that is being torn down.
            PortConnectClient.PortDeactivateRequest -= new StateChangeRequestDelegate(OnPortDeactivateRequest);


            lifeTimeManagement.PortBeginDisposeFunction(handle);

        }

        /// <summary>
        /// Contains the base-call to DynamicPortBase during overriden BeginDispose
        /// </summary>
        public void TriggerBaseBeginDispose(int handle)
        {
             Log.Notice(this, "MethodEnter: TriggerBaseBeginDispose");

            // The base dispose runs while the manager still exists. The manager is disposed and
            // nulled only afterwards, so IsActive reports false from then on and the DbC checks in
            // other members fail.
            base.BeginDispose(handle);
            
            if (this.lifeTimeManagement != null)
            {
                this.lifeTimeManagement.Dispose();
                this.lifeTimeManagement = null;

            }

        }

        #endregion
        #region IPortLifeTimeManagementPort Members

        protected void FinalizeState(int requestId)
        {
            Log.Notice(this, "MethodEnter: FinalizeState");


            DbC.RequireMemberNotNull(this, lifeTimeManagement);

            lifeTimeManagement.FinalizeState(requestId);

        }

        /// <summary>
        /// Addes a request to the queue of the internal request queue implementation
        /// </summary>
        /// <param name="uniqueIdentifier">This is a string based unique identifier, that identifies the action as unique request</param>
        /// <returns>True if this is the first incomming request</returns>
        public bool AddRequestToQueue(string uniqueIdentifier)
        {
            Log.Notice(this, "MethodEnter: AddRequestToQueue");


            DbC.RequireMemberNotNull(this, lifeTimeManagement);

            // The manager must also implement IRequestQueue, or this cast throws. The call returns
            // true only for the first incoming request.
            return ((IRequestQueue)lifeTimeManagement).AddRequestToQueue(uniqueIdentifier);
        }


        /// <summary>
        /// Removed the request from the queue 
        /// </summary>
        /// <param name="uniqueIdentifier">This is a string based unique identifier, that identifies the action as unique request</param>
        public void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            Log.Notice(this, "MethodEnter: RemoveRequestFromQueue");
            

            DbC.RequireMemberNotNull(this, lifeTimeManagement);

            ((IRequestQueue)lifeTimeManagement).RemoveRequestFromQueue(uniqueIdentifier);
        }





        #endregion

        #region ILifeTimeManagementPortTrigger Members

        public void Stopping(int requestId)
        {
            FinalizeState(requestId);
        }

        public void Stopped()
        {
            // -1 is passed because this state change has no host request to answer.
            FinalizeState(-1);
        }

        #endregion

        #region ILifeTimeManagementPortFunctions Members

        public abstract void InfrastructureEstablished();

        /// <summary>
        /// The new keyword hides the base InitializingServices, so derived ports supply this
        /// overload through the lifetime interface.
        /// </summary>
        public new abstract void InitializingServices(RequiredServices requiredServices);

        public abstract void Inactive();

        public abstract void Activating(int requestId);

        public abstract void Active();

        public abstract void Deactivating(int requestId);

        public abstract void Disposing(int handle);

        #endregion
        [SynchronousExecutionAllowed]
        private void Sequence_SynchronizedPortDeactivate(SequenceContext context)
        {
            // A negative position means the sequence was never started. Running it would act on an
            // unprepared context.
            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Active;

            switch (context.ExecutionPosition)
            {
                // Positions 0 and 1 share one block, so a resumed sequence enters the same steps
                // as a fresh one.
                case 0:
                case 1:
                #region  Set Breakpoint@ line 485. File: DynamicPortNextGen.cs 
                {
                    Log.Notice(this, "MethodEnter: DynamicPortNextGen.Sequence_SynchronizedPortDeactivate");
                                                           
                    // The key joins a fixed prefix with the request identifier, so every run gets
                    // its own queue entry. The removal below must build exactly the same string,
                    // or the entry stays queued.
                    AddRequestToQueue("DynamicPortNextGen.SynchronizedPortDeactivate" + context.RequestIdentifier);
                                                       
                    // The host answers this synchronization asynchronously. The sequence then
                    // waits for that answer before the deactivation can finish.
                    ApplicationServer.SynchronizeRequest(context.RequestIdentifier, ModuleName);
                                                       
						context.Yield();
						// When WaitForResponse returns true, the method leaves here. The steps
						// below run only after it returns false, once the response is available.
						if (context.WaitForResponse(1)) break;
						 
					// The queue entry is removed before the manager is told the deactivation
					// finished, so the manager no longer sees this request as pending.
					RemoveRequestFromQueue("DynamicPortNextGen.SynchronizedPortDeactivate" + context.RequestIdentifier);

                    lifeTimeManagement.SynchronizedPortDeactivateFinished();
                    // Marking the sequence completed ends it. A later call with a position other
                    // than 0 or 1 throws ExecutionFinishedException.
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Completed;

                    break;

                }
                #endregion
            	// Any position outside 0 and 1 means the sequence has already run to its end.
            	default:
            	 throw new ExecutionFinishedException();
            }
        }
    }

}
