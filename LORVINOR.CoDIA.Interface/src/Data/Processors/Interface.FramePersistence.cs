using System;
namespace LORVINOR.CoDIA.Interface.Data.Processors
{
    /// <summary>
    /// This interface implements the DeviceApplicationModuleBuilder IModuleDataset IF for representation
    /// of a 'FramePersistence'.
    /// </summary>
    public interface IFramePersistenceBase : global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.IModuleDataset, System.IDisposable
    {
        /// <summary>
        /// full content of the framePersistence.
        /// </summary>
        new byte[] Dataset { get; set; }
        /// <summary>
        /// actual XML2 encoding version in framePersistence.
        /// </summary>
        int EncodingVersion { get; set; }
        /// <summary>
        /// actual XML2 encoding format in framePersistence (Standard or CompactEncoding).
        /// </summary>
        int EncodingFormat { get; set; }

        /// <summary> name of the coupled FETAP software module. </summary>
        string ModuleName { get; }
        /// <summary> id of the frames owner application. </summary>
        string IdApplication { get; }
        /// <summary> instance id of the frames owner application. </summary>
        int IdApplicationInstance { get; }
        
        /// <summary>
        /// Fires the event. DataModified
        /// </summary>
        void FireDataModified();

        /// <summary>
        /// Fires the event. DataNotModified
        /// </summary>
        void FireDataNotModified();

        /// <summary>
        /// Returns true when saving the dataset to editing process manager is wanted.
        /// This is default. Device specific frame persistence could return false here.
        /// </summary>
        bool IsDataPersistent();

        /// <summary>
        /// This method is called from porting layer if no previous saved frame persistence
        /// is available.
        /// </summary>
        bool UseDefaultData();
    }
}
