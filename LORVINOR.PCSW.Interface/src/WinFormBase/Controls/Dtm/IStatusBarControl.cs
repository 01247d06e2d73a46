/*
 * Status bar with one settable repository per field: dataset state, communication progress,
 * connection, two data sources, direct edit mode, user role, diagnostics and progress info; each
 * repository carries an image, hint, caption and percent.
 */
using LORVINOR.PCSW.Interface.Data.Presentation.Dtm;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Dtm
{
	public interface IStatusBarControl
	{
		IStatusBarRepository UpdateDatasetState { get; set; }
		IStatusBarRepository UpdateCommunicationProgress { get; set; }
		IStatusBarRepository UpdateConnectionState { get; set; }
		IStatusBarRepository UpdateDataSource { get; set; }
		IStatusBarRepository UpdateSecondDataSource { get; set; }
		IStatusBarRepository UpdateDirectEditMode { get; set; }
		IStatusBarRepository UpdateUserRole { get; set; }
		IStatusBarRepository UpdateDiagnosticState { get; set; }
		IStatusBarRepository UpdateProgressInfo { get; set; }
	}
}
