using System;
using CoDIA.Infrastructure.Localization;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.ComponentLayer;

namespace LORVINOR.CoDIA.Interface.ComponentLayer
{
    /// <summary>
    /// This interface is to be implemented by controllers supporting the Notification and Trigger 
    /// concept of PCSW Library.
    /// All GUI components should use the Notification interface for receiving locale change, 
    /// character set change etc. notifications from EntryFrame.
    /// User interactions can be simulated by using the Trigger interface.
    /// </summary>
    public interface IStateController : IStateControllerBase, INotification, ITrigger, IDisposable, ICoDIANotification
    {
        /// <summary>
        /// Returns the controller's IResourceManager if available.
        /// </summary>
        IResourceManager ResourceManager { get; }

        /// <summary>
        /// This method is used to Attach a CoDIA notification sender to the Contoller.
        /// This method will be used by the Contollers creator method.
        /// </summary>
        /// <param name="notifier">the new instance of the DataModelCoDIANotifier.</param>
        void AttachCoDIANotifier(ICoDIANotification notifier);

        /// <summary>
        /// This method is used to detach a CoDIA notification sender to the DataModel.
        /// This mehtod will be used by the DataModels creator method.
        /// If no notification sender is attached, then the DataModel send its CoDIA notifications
        /// to all attached tab components.
        /// </summary>
        void DetachCoDIANotifier();
    }
}
