/*
 * Extends the online menu container for this device model with one parameter container, created
 * per session instance.
 */
using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public class OnlineDeviceModelDatasetSession : DatasetOnlineMenuContainer
    {
        /// <summary>
        /// Being readonly, this field keeps referring to the container built here, which gets the
        /// NoAttribute common attribute provider.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework.CommonContainerAttrProviders.NoAttribute);
    }
}
