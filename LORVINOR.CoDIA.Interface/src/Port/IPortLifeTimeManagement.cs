using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.Exceptions;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// delegate for shutdown executing
    /// </summary>
    /// <param name="lifeTimeManager">lifeTimeManager object</param>
    public delegate void ShutdownHandler(IPortLifeTimeManagement lifeTimeManager);

    /// <summary>
    /// Different states of the Port
    /// </summary>
    public enum States
    {
        ///<summary>
        ///Port is created
        ///</summary>
        created = 0,

        ///<summary>
        ///Port infrastructure is established
        ///</summary>
        infrastructureEstablished = 1,

        ///<summary>
        ///Port is initializing the services
        ///</summary>
        initializingServices = 2,

        ///<summary>
        ///Port is configurable
        ///</summary>
        configurable = 3,

        ///<summary>
        ///Port is inactive and connection is closed
        ///</summary>
        inactive = 4,

        ///<summary>
        ///Port tries to activate it self
        ///</summary>
        activating = 5,

        ///<summary>
        ///Port is active
        ///</summary>
        active = 6,

        ///<summary>
        ///Port is trying to deactivate it self
        ///</summary>
        deactivating = 7,

        ///<summary>
        ///Port is stopping all services
        ///</summary>
        stopping = 8,

        ///<summary>
        ///Port is stopped and all observer are notified
        ///</summary>
        stopped = 9,

        ///<summary>
        ///Port is disposing
        ///</summary>
        disposing = 10,

        ///<summary>
        ///Port has an error
        ///</summary>
        error = 11,

        // Names the life-time state machine (PortLifeTimeManagement) uses for the same states.
        NeitherInitialized = created,
        InfrastructureEstablished = infrastructureEstablished,
        InitializingServices = initializingServices,
        ServicesInitialized = inactive,
        Activating = activating,
        Active = active,
        Deactivating = deactivating,
        Stopping = stopping,
        Stopped = stopped,
        Disposing = disposing
    }

    /// <summary>
    /// represents the life time management interface of the port layer.
    /// </summary>
    public interface IPortLifeTimeManagement : IRequestQueue, IDisposable
    {
        /// <summary>
        /// returns the actual state of the port layer
        /// </summary>
        States CurrentState
        {
            // Moves through States in ascending order from created to disposing during a normal
            // run; error may be entered from any state.
            get;
        }

        /// <summary>
        /// Returns true if the port is active.
        /// </summary>
        bool IsActive
        {
            // True only while CurrentState is active, not during activating or deactivating.
            get;
        }

        /// <summary>
        /// Initializes all services in the port
        /// </summary>
        void PortInitializeFunction();

        /// <summary>
        /// Initializes services after the required services were initialized
        /// </summary>
        /// <param name="requiredServices">services that are required to build the port infrastructure</param>
        void PortInitializeServicesRequestFunction(RequiredServices requiredServices);

        /// <summary>
        /// Activates the port
        /// </summary>
        /// <param name="requestId">Request Id</param>
        void PortActivateRequestFunction(int requestId);

        /// <summary>
        /// Deactivates the port
        /// </summary>
        /// <param name="requestId">Request Id</param>
        void PortDeactivateRequestFunction(int requestId);

        /// <summary>
        /// Stop the port
        /// </summary>
        /// <param name="requestId">Request Id</param>
        void PortStopRequest(int requestId);

        /// <summary>
        /// Destroys all services in the port
        /// </summary>
        void PortBeginDisposeFunction(int handle);

        /// <summary>
        /// Used to set the state of the port AFTER the callback is done.
        /// </summary>
        void FinalizeState(int requestId);

        /// <summary>
        /// This method signals that the synchronized portdeactivation has finished.
        /// </summary>
        void SynchronizedPortDeactivateFinished();
    }
}
