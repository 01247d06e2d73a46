/*
 * Grid control that updates a cell value in a DevExpress grid view and raises events for value
 * validation, dropped files and pasted content.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
  public interface IGridControl : ITestAutomation {

    bool UpdateCellValue(GridView view, object val);

    event ValueValidationHandler ValueValidation;

    event DroppedFileNameHandler DroppedFilename;
    event PasteGridContentHandler PasteGridContent;
  }
}
