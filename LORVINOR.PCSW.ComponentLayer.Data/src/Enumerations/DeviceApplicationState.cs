namespace LORVINOR.PCSW.ComponentLayer.Data.Enumerations
{
    /// <summary>
    /// File actions of a device application's tool bar and menu; the value is the item id of the
    /// action in the bar description.
    /// </summary>
    public enum DeviceApplicationState
    {
        Open = 1,
        Save = 2,
        SaveAs = 3,
        Export = 4
    }
}
