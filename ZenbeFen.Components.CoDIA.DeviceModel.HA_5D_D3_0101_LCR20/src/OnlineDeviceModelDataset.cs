/*
 * Defines a dataset that extends the online menu container base and owns a single parameter
 * container.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    public class OnlineDeviceModelDataset : DatasetMasterOnlineMenuContainer
    {
        /// <summary>
        /// Created once per instance with no container attributes; readonly fixes the reference,
        /// but the container's contents can still change.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework.CommonContainerAttrProviders.NoAttribute);

        public OnlineDeviceModelDataset()
            : base()
        {
        }
    }
}
