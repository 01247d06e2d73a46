using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    /// <summary>
    /// Dataset Master for HA5D LCR-20
    /// </summary>
    public class OfflineDeviceModelDataset: DatasetMasterOfflineMenuContainer
    {
        /// <summary>
        /// Dataset Parameter Container
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
    }
}
