/*
 * Extends the online menu dataset base with one parameter container created for each instance.
 */
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public class OnlineDeviceModelDataset : DatasetMasterOnlineMenuContainer
    {
        /// <summary>
        /// Readonly, so this container reference stays fixed for the dataset's lifetime; it is
        /// built with the NoAttribute provider.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
    }
}
