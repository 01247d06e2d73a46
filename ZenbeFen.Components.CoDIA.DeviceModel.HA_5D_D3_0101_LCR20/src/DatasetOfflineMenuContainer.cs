/*
 * Declares an empty container class that inherits everything from DataObjectContainerBase and adds
 * no members.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    public class DatasetOfflineMenuContainer : DataObjectContainerBase
    {
    }
}
