using LORVINOR.CoDIA.Interface.Data;

namespace LORVINOR.CoDIA.Interface
{
    /// <summary>
    /// This interface have to implementing from all CoDIA code objects which expect 
    /// notifications from model.
    /// </summary>
    public interface ICoDIANotification
    {
        /// <summary>
        /// This method will be used for sending notifications from the model
        /// to the componentLayer object via event.
        /// </summary>
        /// <param name="sender">The notification sender.</param>
        /// <param name="args">The notification arguments.</param>
        void SendNotification(object sender, ICoDIAEventArgs args);
        
        /// <summary> Notification to update the UI. </summary>
        event CoDIAEventHandler CoDIANotify;
    }
}
