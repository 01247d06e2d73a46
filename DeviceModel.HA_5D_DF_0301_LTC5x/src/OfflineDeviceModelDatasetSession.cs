/*
 * Defines an offline dataset session that adds one parameter container, built with the NoAttribute
 * attribute provider, to its offline menu container base.
 */
using CoDIA.Extension.Frameworks.DeviceApplicationModules;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public class OfflineDeviceModelDatasetSession : DatasetSessionOfflineMenuContainer
    {
        /// <summary>
        /// Readonly fixes only which container each session holds, not what the container holds.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework.CommonContainerAttrProviders.NoAttribute);
    }
}
