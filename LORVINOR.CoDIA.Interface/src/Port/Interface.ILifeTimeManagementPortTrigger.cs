namespace LORVINOR.CoDIA.Interface.Port
{
    /// <summary>
    /// This interface defines a method for sending a response for transitional state, 
    /// those are those steps where the service has a timeout.
    /// </summary>
    public interface ILifeTimeManagementPortTrigger
    {
        /// <summary>
        /// Send back to the LifeTime Management Service Server 
        /// that the internalInit Function was successfully
        /// </summary>
        void TriggerInitializeServicesResponse();

        /// <summary>
        /// Send back to the LifeTime Management Service Server 
        /// that the internalActivate Function was successfully
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void TriggerActivateResponse(int requestId);

        /// <summary>
        /// Send back to the LifeTime Management Service Server 
        /// that the internalDeactivate Function was successfully
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void TriggerDeactivateResponse(int requestId);

        /// <summary>
        /// This method signals that the synchronized portdeactivation has finished.
        /// </summary>
        void TriggerSynchronizedPortDeactivate();

        /// <summary>
        /// Method to send all others portlayers the message that they should stop.
        /// </summary>
        /// <param name="requestId">id for corelating requestmessage and responsemessage.</param>
        void TriggerStopResponse(int requestId);

        /// <param name="handle">id for corelating requestmessage and responsemessage.</param>
        void TriggerBaseBeginDispose(int handle);
    }
}
