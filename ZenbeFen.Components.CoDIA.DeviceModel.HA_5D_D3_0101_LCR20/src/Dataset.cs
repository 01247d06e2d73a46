/*
 * Declares the attributed dataset class for this device model, built on an
 * OfflineDeviceModelDataset handed to the container base class.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    [global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes.DatasetAttribute]
    public class Dataset : global::CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules.DataObjectContainerDatasetBase
    {
        /// <summary>
        /// Each instance creates its own OfflineDeviceModelDataset, and the second base argument is
        /// always 0.
        /// </summary>
        public Dataset()
            : base(new OfflineDeviceModelDataset(), 0)
        {
        }
    }
}
