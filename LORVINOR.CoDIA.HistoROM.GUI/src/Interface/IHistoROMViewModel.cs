using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.GUI.Interface
{
    /// <summary>
    /// Root view model of the HistoROM window.
    /// </summary>
    public interface IHistoROMViewModel : IRootViewModel
    {
        bool CanExecute();
        void ExecuteClick(ICommand parameter);
    }
}
