#region Using Directives

using System.Windows.Forms;
using CoDIA.Connections;
using CoDIA.EDD.DataObject.Framework;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;
using CoDIA.EDD.DataObject.Framework.ComplexDataObjects.Datasets;
using CoDIA.EDD.DataObject.Framework.DataObjects;
using CoDIA.EDD.DataObject.Framework.DeviceModelDataObjects;
using CoDIA.EDD.DataObject.Framework.EddBuilderDataSource;
using CoDIA.EDD.DataObject.Framework.ExpandoDataSource;
using CoDIA.EDD.DataObject.Framework.Palettes;
using CoDIA.EDD.DataObject.Framework.ReadOnlySAX;
using CoDIA.ExtensionDataObjects.ComplexDataObjects;
using CoDIA.Frameworks.DeviceApplicationModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Modules.BaseModules;
using CoDIA.Plugins.EDDBuilderEDDModel;

#endregion

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Offline data set for this device model: parameters are edited here without a live
    /// connection, so every value shown offline comes from this object rather than from the device.
    /// </summary>
    public class OfflineDeviceModelDataset : DatasetMasterOfflineMenuContainer
    {
        /// <summary>
        /// All offline parameters sit in this one container, created with no container attributes.
        /// </summary>
        public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
    }
}
