using CoDIA.Extension.DataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    /// <summary>
    /// Offline session for this device model; parameters live in one container built once per
    /// session instance, not per access.
    /// </summary>
    public class OfflineDeviceModelDatasetSession : DatasetSessionOfflineMenuContainer
    {
        ///<summary>
        /// Cached container to avoid repeating calculations when the container is created on every call using the getter
        ///</summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
  	}
}
