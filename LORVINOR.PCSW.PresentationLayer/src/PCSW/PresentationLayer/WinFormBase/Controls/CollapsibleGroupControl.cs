using System;
using System.Drawing;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Group of the presentation layer with a collapse button in its caption: a click on the
    /// button toggles IsCollapsed and raises ClickCollapseButton; the owner then gives the group
    /// its collapsed width (MinCollapsedWidth) or its full width back.
    /// </summary>
    public class CollapsibleGroupControl : GroupControl, ICollapsibleGroupControl
    {
        private const int ButtonSize = 16;

        private readonly Button collapseButton;
        private bool isCollapsed;
        private int minCollapsedWidth = ButtonSize + 8;

        public event EventHandler ClickCollapseButton;

        public CollapsibleGroupControl()
        {
            this.collapseButton = new Button();
            this.collapseButton.Size = new Size(ButtonSize, ButtonSize);
            this.collapseButton.FlatStyle = FlatStyle.Flat;
            this.collapseButton.TabStop = false;
            this.collapseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.collapseButton.Click += new EventHandler(OnCollapseButtonClick);
            this.Controls.Add(this.collapseButton);
            this.PlaceButton();
        }

        /// <summary>True while the group is collapsed.</summary>
        public bool IsCollapsed
        {
            get { return this.isCollapsed; }
        }

        /// <summary>Width the group keeps while collapsed: room for the collapse button.</summary>
        public int MinCollapsedWidth
        {
            get { return this.minCollapsedWidth; }
            set { this.minCollapsedWidth = Math.Max(ButtonSize, value); }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.PlaceButton();
        }

        private void PlaceButton()
        {
            this.collapseButton.Location = new Point(Math.Max(0, this.Width - ButtonSize - 4), 2);
            this.collapseButton.Text = this.isCollapsed ? ">" : "<";
            this.collapseButton.BringToFront();
        }

        private void OnCollapseButtonClick(object sender, EventArgs e)
        {
            this.isCollapsed = !this.isCollapsed;
            // While collapsed only the button stays visible.
            foreach (Control child in this.Controls)
            {
                if (child != this.collapseButton)
                {
                    child.Visible = !this.isCollapsed;
                }
            }
            this.PlaceButton();
            if (this.ClickCollapseButton != null)
            {
                this.ClickCollapseButton(this, EventArgs.Empty);
            }
        }
    }
}
