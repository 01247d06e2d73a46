using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.GUI.Interface
{
    /// <summary>
    /// View model of the HistoROM device event list: each property is bound to the property of
    /// the same name of the DeviceEventListControl.
    /// </summary>
    public interface IEventListViewModel : ITreeListViewModel
    {
        /// <summary>Sequence id of the event the list selects.</summary>
        int SelectTreeListDeviceEvent { get; set; }

        /// <summary>Setting it makes the list fit its columns to its width.</summary>
        bool ResizeTreeList { get; set; }
    }
}
