// Stand-in for the DevExpress library, written from this project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Drawing
{
	/// <summary>Draws the background and border of a control from its view info.</summary>
	public class BaseControlPainter
	{
		public virtual void Draw(Graphics graphics, DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo viewInfo)
		{
			if (graphics == null || viewInfo == null || viewInfo.OwnerControl == null)
			{
				return;
			}
			using (Brush brush = new SolidBrush(viewInfo.OwnerControl.BackColor))
			{
				graphics.FillRectangle(brush, viewInfo.Bounds);
			}
		}
	}
}
