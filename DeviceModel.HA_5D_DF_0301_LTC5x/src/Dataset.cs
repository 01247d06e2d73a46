/*
 * Declares a dataset class, marked with the Dataset attribute, whose container base is built over
 * a new offline device model dataset.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;

    /// <summary>Class Dataset is the manifestation of the modules interface CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes.DatasetAttribute</summary>
    [Dataset]

    public class Dataset : DataObjectContainerDatasetBase
    {
        /// <summary>
        /// Each instance builds its own OfflineDeviceModelDataset rather than sharing one, and
        /// hands it to the base together with the value 0.
        /// </summary>
        public Dataset()
            :
            base(new OfflineDeviceModelDataset(), 0)
        {
        }
    }
}
