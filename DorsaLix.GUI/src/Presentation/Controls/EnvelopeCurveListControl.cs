using System.Drawing;
using System.Drawing.Drawing2D;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer;
using PrireLin.DataTypes.EC.Implementations;

namespace DorsaLix.GUI.Presentation.Controls
{
    /// <summary>
    /// Curve list of the envelope curve display and read settings: each node holds the curve's
    /// description (BoItemDescData) as tag; the indicator column shows the curve in its colour.
    /// </summary>
    public class EnvelopeCurveListControl : CurveListControl
    {
        /// <summary>
        /// The unique id of the curve a node shows, or an empty string for a node without a curve
        /// description.
        /// </summary>
        public string GetCurveId(TreeListNode node)
        {
            BoItemDescData data = (node == null) ? null : node.Tag as BoItemDescData;
            return (data == null) ? string.Empty : data.UniqueId;
        }

        /// <summary>
        /// Draws a short line in the curve's colour into the indicator column.
        /// </summary>
        protected override void OnCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            BoItemDescData data = (e.Node == null) ? null : e.Node.Tag as BoItemDescData;
            if (data == null || e.Column == null || e.Column != colCurveIndicator)
            {
                base.OnCustomDrawNodeCell(sender, e);
                return;
            }

            int y = e.Bounds.Top + e.Bounds.Height / 2;
            using (Pen pen = new Pen(data.Color, 2f))
            {
                SmoothingMode mode = e.Graphics.SmoothingMode;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawLine(pen, e.Bounds.Left + 4, y, e.Bounds.Right - 4, y);
                e.Graphics.SmoothingMode = mode;
            }
            e.Handled = true;
        }
    }
}
