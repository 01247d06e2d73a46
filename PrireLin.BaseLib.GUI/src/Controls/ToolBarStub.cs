using DevExpress.Utils;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
	/// <summary>
	/// The tool bar of a form, built from the "ToolBar" part of the form's bar description.
	/// </summary>
	internal class ToolBarStub : BarControlBase,
	                             IToolBar
	{
		public ToolBarStub(IPresentationBase presentationLayer, ImageCollection images)
			: base(presentationLayer, BarType.ToolBar, images)
		{
			InitializeComponent();

			this.components.Add(this);
			if (_DomRootNode != null)
			{
				Initialize(_DomRootNode, images);
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Name = "ToolBarStub";
			this.Size = new System.Drawing.Size(512, 24);
			this.ResumeLayout(false);
		}
	}
}
