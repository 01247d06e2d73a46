using System;

namespace LORVINOR.CoDIA.Interface.ComponentLayer
{
    /// <summary>
    /// This interface implements the characteristics of a Datamodel.
    /// All data which are beeing transferred between View, Controller, Storage are
    /// encapsulated in a Datamodel. 
    /// </summary>
    public interface IDataModelBase : ICoDIANotification, IDisposable
    {
        /// <summary>
        /// This method is used to Attach a CoDIA notification sender to the DataModel.
        /// This method will be used by the DataModels creator method.
        /// If no notification sender is attached, then the DataModel send its CoDIA notifications
        /// to all attached tab components.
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
