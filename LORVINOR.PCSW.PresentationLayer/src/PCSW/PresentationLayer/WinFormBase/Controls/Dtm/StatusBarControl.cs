namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using DevExpress.XtraBars;
	using LORVINOR.PCSW.Controls;
	using LORVINOR.PCSW.Interface.Data.Presentation.Dtm;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls.Dtm;
	using LORVINOR.PCSW.Interface.WinFormBase.View;
	using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

	/// <summary>
	/// Status bar of a DTM form: one panel each for dataset state, communication progress,
	/// connection state, data source, second data source, direct edit mode, user role,
	/// diagnostic state and progress information, shown in that order. A panel appears when its
	/// Update... property is assigned a repository (caption, hint, image and, for a percent of 0
	/// or more, the percentage) and disappears when it is assigned null.
	/// </summary>
	public class StatusBarControl : BarControlBase, IStatusBarControl, IControl
	{
		private const int PanelCount = 9;

		private readonly BarStaticItem[] panels = new BarStaticItem[PanelCount];
		private readonly IStatusBarRepository[] values = new IStatusBarRepository[PanelCount];
		private IView view;

		public StatusBarControl()
			: base(BarType.StatusBar)
		{
			this.bar.BarName = "StatusBar";
			this.bar.Text = "StatusBar";
			this.bar.OptionsBar.DrawDragBorder = false;
			this.barManager.BeginUpdate();
			for (int i = 0; i < PanelCount; i++)
			{
				BarStaticItem panel = new BarStaticItem();
				panel.Id = i;
				panel.Name = "StatusPanel" + i;
				panel.Visibility = BarItemVisibility.Never;
				// The progress information takes the room that is left.
				panel.AutoSize = (i == PanelCount - 1) ? BarStaticItemSize.Spring : BarStaticItemSize.Content;
				this.barManager.Items.Add(panel);
				this.bar.AddItem(panel).BeginGroup = (i > 0);
				this.panels[i] = panel;
			}
			this.barManager.EndUpdate();
		}

		/// <summary>
		/// Shows a repository in a panel, or hides the panel for null.
		/// </summary>
		private void SetPanel(int index, IStatusBarRepository value)
		{
			this.values[index] = value;
			BarStaticItem panel = this.panels[index];
			panel.BeginUpdate();
			if (null == value)
			{
				panel.Caption = string.Empty;
				panel.Hint = string.Empty;
				panel.Glyph = null;
			}
			else
			{
				string caption = (null == value.Caption) ? string.Empty : value.Caption;
				if (value.Percent >= 0)
				{
					caption = (caption.Length > 0 ? caption + " " : string.Empty) + value.Percent.ToString(System.Globalization.CultureInfo.CurrentCulture) + " %";
				}
				panel.Caption = caption;
				panel.Hint = value.Hint;
				panel.Glyph = value.Image;
			}
			panel.EndUpdate();
			panel.Visibility = (null == value) ? BarItemVisibility.Never : BarItemVisibility.Always;
		}

		#region IStatusBarControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateDatasetState
		{
			get { return this.values[0]; }
			set { this.SetPanel(0, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateCommunicationProgress
		{
			get { return this.values[1]; }
			set { this.SetPanel(1, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateConnectionState
		{
			get { return this.values[2]; }
			set { this.SetPanel(2, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateDataSource
		{
			get { return this.values[3]; }
			set { this.SetPanel(3, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateSecondDataSource
		{
			get { return this.values[4]; }
			set { this.SetPanel(4, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateDirectEditMode
		{
			get { return this.values[5]; }
			set { this.SetPanel(5, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateUserRole
		{
			get { return this.values[6]; }
			set { this.SetPanel(6, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateDiagnosticState
		{
			get { return this.values[7]; }
			set { this.SetPanel(7, value); }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IStatusBarRepository UpdateProgressInfo
		{
			get { return this.values[8]; }
			set { this.SetPanel(8, value); }
		}

		#endregion

		#region IControl

		public bool GetIsHandleCreated()
		{
			return this.IsHandleCreated;
		}

		public IntPtr GetHandle()
		{
			return this.Handle;
		}

		/// <summary>
		/// The status bar holds no child controls to lay out.
		/// </summary>
		public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
		{
		}

		/// <summary>
		/// Attaches the status bar to the root view under the view model reference given.
		/// </summary>
		public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
		{
			if (null == rootView || null != this.view)
			{
				return;
			}
			BarView barView = new BarView(GetType(), viewModelRef, areaId, supportTooltip);
			barView.AttachComponent(this);
			this.view = barView;
			rootView.AttachToModel(this.view, true);
		}

		public void DetachView(IRootView rootView)
		{
			if (null != rootView && null != this.view)
			{
				rootView.DetachFromModel(this.view);
				this.view.DetachComponent();
				this.view = null;
			}
		}

		#endregion
	}
}
