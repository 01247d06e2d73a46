using System.Drawing;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.GUI.Interface
{
    /// <summary>
    /// View model of the HistoROM diagram: each property is bound to the property of the same
    /// name of the DiagramControl.
    /// </summary>
    public interface IDiagramViewModel : IViewModel
    {
        PointF[] CurveData { get; set; }
        bool SetCurveCursor { get; set; }
        bool UndoZoom { get; set; }
        bool ShowHideCurve { get; set; }
        bool SetZoomScale { get; set; }
        bool SwitchCursur { get; set; }
        PointF DiagramZoomIn { get; set; }
        PointF DiagramZoomOut { get; set; }
        PointF DiagramScrollUp { get; set; }
        PointF DiagramScrollDown { get; set; }
        BoHistoROMDataContainer SetUpdate { get; set; }
        BoHistoROMEventValueListElement SetDiagramScaleRange { get; set; }

        bool CanExecute();
        void ExecuteClick(ICommand parameter);
    }
}
