using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;

namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// This interface implements the methods of the LifeTimeManagementPort to organize the porting layer.
    /// </summary>
    public interface ILifeTimeManagementPortFunctions : ILifeTimeManagementPortTrigger
    {
        /// <summary>
        /// Called once the port infrastructure exists and before InitializingServices; matches the
        /// infrastructureEstablished state of States.
        /// </summary>
        void InfrastructureEstablished();

        /// <summary>
        /// Initializes the business logic service (e.g. data access and function excecution services) instances.
        /// </summary>
        /// <param name="requiredServices">instance Structur that holds all neccessary instances for creating accessInfrastructure</param>
        void InitializingServices(RequiredServices requiredServices);

        /// <summary>
        /// Entered after services are set up and before Activating, and again after Deactivating,
        /// while the connection is closed.
        /// </summary>
        void Inactive();

        /// <summary>
        /// This function starts the opening process of the BL component.
        /// Thru this function the database connection will be opened, and
        /// if neccessary the CoDIA generated model will be reloaded.
        /// 
        /// Before calling this method all relevant function must be exported
        /// via the PCSW-Module InterfaceExp. These functions realize the
        /// persistency functions of the used database.
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void Activating(int requestId);

        /// <summary>
        /// Port is activated.
        /// </summary>
        void Active();

        /// <summary>
        ///  Deactivates the port and closes all uneccessary connections.
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void Deactivating(int requestId);


        /// <summary>
        /// This method will be called just before shutdown.
        /// The port tells the ILifeTimeManagement (combase) that it has finished its deactivation work.
        /// The life time manager will then notify all observers about the deactivation.
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void Stopping(int requestId);

        /// <summary>
        /// This method is called to tell the port all other portlayers finished there stopping work.
        /// </summary>
        void Stopped();

        /// <summary>
        /// Called from BCM to stop a all threads and disposes
        /// </summary>
        /// <param name="handle">id for corelating requestmessage and responsemessage.</param>
        void Disposing(int handle);
    }
}
