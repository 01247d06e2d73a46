/*
 * Wraps the DevExpress grid view, bound to its owning grid control through the constructor, and
 * carries a test automation id. Unlike the control wrappers, this class only stores the id and
 * does not copy it into an accessible name.
 */
namespace LORVINOR.PCSW.Controls
{
	using LORVINOR.PCSW.Interface.Data.Presentation;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;	
	using LORVINOR.PCSW.ComponentLayer;
	using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;

	public class GridViewBase : GridView, IGridView, ITestAutomation
	{		
		private string automationId;
		public GridViewBase(GridControl ownerGrid) : base(ownerGrid)
		{
		}

		#region ITestAutomation

		public string AutomationID
		{
			set 
			{ 
				automationId = value;
			}
			get
			{
				return automationId;
			}
		}
		#endregion
	}
}
