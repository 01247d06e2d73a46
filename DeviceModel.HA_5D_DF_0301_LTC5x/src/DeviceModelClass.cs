using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;

/// <summary>
/// The device model class that AssemblyInfo.cs names by
/// [assembly: DeviceModelReference("DeviceModel.HA_5D_DF_0301_LTC5x", "DeviceModelClass")]: the online
/// device model of the LTC5x, i.e. its online menus (DatasetMasterOnlineMenuContainer) with the
/// parameter container. The reference gives the class name alone, so the class stands in the
/// assembly's global namespace, where Assembly.GetType("DeviceModelClass") finds it.
/// </summary>
public class DeviceModelClass : OnlineDeviceModelDataset
{
}
