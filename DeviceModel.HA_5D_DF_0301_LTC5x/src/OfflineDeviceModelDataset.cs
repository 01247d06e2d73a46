/*
 * Extends the offline menu container base with one public parameter container, built using the
 * no-attribute provider.
 */
#region Using Directives

using System.Windows.Forms;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;
using CoDIA.Frameworks.DeviceApplicationModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;

#endregion

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public class OfflineDeviceModelDataset : DatasetMasterOfflineMenuContainer
    {
        /// <summary>
        /// Being readonly, the field always refers to the container created here, though that
        /// container's own contents can still change.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
    }
}
