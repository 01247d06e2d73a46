/*
 * Hosts a two-dataset comparison screen as a WinForms user control built from DevExpress editors.
 * The user picks a comparison mode, picks files where a side is a file, and presses Compare; the
 * panel only raises events, and an owning controller drives it back through
 * SignalStateMachineTransition, ProgressNotification and DisplayComparisonResult, each of which
 * re-posts itself to the UI thread when called from another thread. The last result is kept in
 * _DisplayCache so the filter check boxes can rebuild the TreeList from it without a new
 * comparison. SetCompareModes must run before InitializeLocalization, because the latter builds
 * the mode list from the stored flags, and InitializeLocalization must run before any mode is
 * picked, because the mode handler reads _ResourceManager. Column headers grow to fit the largest
 * number of dataset metadata lines shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Filter;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.ComparisonDxPanel
{
    /// <summary>
    /// Implements both the panel interface used by the comparison controller and the print data
    /// interface, whose data reaches listeners through DisplayDataChanged.
    /// </summary>
    public class CompareMainPanelDx : DevExpress.XtraEditors.XtraUserControl, IComparisonGuiPanel, IComparisonPrintDataProvider
    {
		#region Constants

		const string AutomationDescriptionFilename = "AutomationDescription.xml";
		/// <summary>
		/// Header row height is this value per caption line plus _HeaderHeightOffset; for example 3
		/// lines give 3 * 13 + 8 = 47 pixels.
		/// </summary>
		const int _HeaderLineHeight = 13;
		const int _HeaderHeightOffset = 8;

		#endregion Constants

		/// <summary>
		///Required designer variable.
		/// </summary>
		private System.Windows.Forms.ImageList _ParityImageList;
		private DevExpress.XtraEditors.ComboBoxEdit _ModeSelectionComboBoxEdit;
		private DevExpress.XtraEditors.LabelControl _ModeLabel;
		private DevExpress.XtraEditors.LabelControl _Dataset1Label;
		private DevExpress.XtraEditors.LabelControl _Dataset2Label;
        private DevExpress.XtraEditors.SimpleButton _CompareButton;
		private DevExpress.XtraEditors.SimpleButton _CancelButton;
		private DevExpress.XtraTreeList.TreeList _ComparisonTreeList;
		private DevExpress.XtraEditors.GroupControl _DatasetSelectionGroupControl;
		private DevExpress.XtraEditors.GroupControl _BottomButtonsGroupControl;
		private DevExpress.XtraEditors.ButtonEdit _Dataset1ButtonEdit;
		private DevExpress.XtraEditors.ButtonEdit _Dataset2ButtonEdit;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraEditors.ProgressBarControl _ProgressBarControl;
		private System.ComponentModel.IContainer components;
		private OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
		private DevExpress.XtraEditors.LabelControl _ProgressMessageLabel;
		private DevExpress.XtraEditors.GroupControl _FilterSelectionGroupControl;
		private DevExpress.XtraEditors.CheckEdit _ShowDifferencesCheckEdit;
		private DevExpress.XtraEditors.CheckEdit _ShowEqualCheckEdit;
		private DevExpress.XtraEditors.CheckEdit _ShowNonCompCheckEdit;
		private DevExpress.XtraEditors.LabelControl _ShowLabel;

		/// <summary>
		/// Last comparison result that was displayed; null means there is nothing to refilter, so
		/// the filter handlers do nothing until DisplayComparisonResult stores a tree.
		/// </summary>
		private ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree.ComparisonTreeContainer _DisplayCache;
		private CoDIA.Infrastructure.Localization.IResourceManager _ResourceManager;
		/// <summary>
		/// Which dataset sources may be offered; set by SetCompareModes and read only when
		/// InitializeLocalization fills the mode combo box.
		/// </summary>
		private bool _EnableOffline = false;
		private bool _EnableOnline = false;
		private bool _EnableFile = false;
		/// <summary>
		/// Combo box position of each mode, or -1 when that mode was not added; assigned in
		/// InitializeLocalization in the order the items are added.
		/// </summary>
		private int _OfflineOnlineIndex = -1;
		private int _OfflineFileIndex = -1;
		private int _OnlineFileIndex = -1;
		private int _FileFileIndex = -1;
		/// <summary>
		/// The file last picked in the second dataset field, kept so that switching between modes
		/// that end in a file can put it back without a new dialog; cleared by the offline/online
		/// mode and by clearing the selection.
		/// </summary>
		private System.IO.FileInfo _File1SelectionBuffer;
		/// <summary>
		/// Largest number of caption lines among the dataset columns shown so far; it only grows
		/// until a new compare or an error resets it to 0.
		/// </summary>
		private int _HeaderLineCount;
		private DevExpress.XtraEditors.CheckEdit _ShowOnlyDiffFilterCheckEdit;

        /// <summary>
        /// Sets the controls to an empty starting view: blank captions, all three filter boxes
        /// checked and the only-differences box unchecked.
        /// </summary>
        public CompareMainPanelDx()
        {
            InitializeComponent();

			this._File1SelectionBuffer = null;
			this._HeaderLineCount = 0;
			this.treeListColumn1.Caption = string.Empty;
			this.treeListColumn2.Caption = string.Empty;
			this.treeListColumn3.Caption = string.Empty;
			this._ProgressMessageLabel.Text = string.Empty;
			this._ShowDifferencesCheckEdit.Checked = true;
			this._ShowEqualCheckEdit.Checked = true;
			this._ShowNonCompCheckEdit.Checked = true;
			this._ShowOnlyDiffFilterCheckEdit.Checked = false;
			this._DisplayCache = null;
			// Computing the dialog's start folder reads the registry and may create a folder, so
			// constructing the panel already touches the machine.
			this.openFileDialog.InitialDirectory = this.MakeProposedDirectory();
			this.openFileDialog.Filter = "Save/restore files (*.deh)|*.deh";
			this.openFileDialog.FilterIndex = 2 ;
			this.openFileDialog.RestoreDirectory = true ;
            this.openFileDialog.Multiselect = false;

			// The filter group is hidden and the tree list moved up into its space; with the
			// designer values the offset is 155 - 112 = 43, so the tree moves to top 112 and grows
			// from 309 to 352 pixels high.
			this._FilterSelectionGroupControl.Visible = false;
			int offset = this._ComparisonTreeList.Top - this._FilterSelectionGroupControl.Top;
            this._ComparisonTreeList.Top = this._FilterSelectionGroupControl.Top ;
			this._ComparisonTreeList.Height += offset;
		}


        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            // The components container owns the image list, so disposing it releases those images
            // along with the control.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

 		/// <summary>
 		/// Adds no behaviour of its own; loading is left to the base control.
 		/// </summary>
 		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
		}				

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._ModeSelectionComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this._ModeLabel = new DevExpress.XtraEditors.LabelControl();
			this._ParityImageList = new System.Windows.Forms.ImageList(this.components);
			this._Dataset1Label = new DevExpress.XtraEditors.LabelControl();
			this._Dataset2Label = new DevExpress.XtraEditors.LabelControl();
			this._CompareButton = new DevExpress.XtraEditors.SimpleButton();
			this._CancelButton = new DevExpress.XtraEditors.SimpleButton();
			this._ComparisonTreeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this._DatasetSelectionGroupControl = new DevExpress.XtraEditors.GroupControl();
			this._Dataset2ButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this._Dataset1ButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
			this._BottomButtonsGroupControl = new DevExpress.XtraEditors.GroupControl();
			this._ShowOnlyDiffFilterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this._ProgressMessageLabel = new DevExpress.XtraEditors.LabelControl();
			this._ProgressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
			this._FilterSelectionGroupControl = new DevExpress.XtraEditors.GroupControl();
			this._ShowLabel = new DevExpress.XtraEditors.LabelControl();
			this._ShowNonCompCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this._ShowEqualCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this._ShowDifferencesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this._ModeSelectionComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ComparisonTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._DatasetSelectionGroupControl)).BeginInit();
			this._DatasetSelectionGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._Dataset2ButtonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._Dataset1ButtonEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._BottomButtonsGroupControl)).BeginInit();
			this._BottomButtonsGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ShowOnlyDiffFilterCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ProgressBarControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._FilterSelectionGroupControl)).BeginInit();
			this._FilterSelectionGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ShowNonCompCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ShowEqualCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ShowDifferencesCheckEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _ModeSelectionComboBoxEdit
			// 
			this._ModeSelectionComboBoxEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._ModeSelectionComboBoxEdit.EditValue = "";
			this._ModeSelectionComboBoxEdit.Location = new System.Drawing.Point(88, 14);
			this._ModeSelectionComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._ModeSelectionComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this._ModeSelectionComboBoxEdit.Size = new System.Drawing.Size(376, 20);
			this._ModeSelectionComboBoxEdit.TabIndex = 0;
			this._ModeSelectionComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.ModeSelectionComboBoxEdit_SelectedIndexChanged);
			// 
			// _ModeLabel
			// 
			this._ModeLabel.Appearance.Options.UseTextOptions = true;
			this._ModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._ModeLabel.Location = new System.Drawing.Point(8, 17);
			this._ModeLabel.Name = "_ModeLabel";
			this._ModeLabel.TabIndex = 1;
			this._ModeLabel.Text = "Mode";
			// 
			// _ParityImageList
			// 
			this._ParityImageList.ImageSize = new System.Drawing.Size(16, 16);
			this._ParityImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _Dataset1Label
			// 
			this._Dataset1Label.Appearance.Options.UseTextOptions = true;
			this._Dataset1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._Dataset1Label.Location = new System.Drawing.Point(8, 43);
			this._Dataset1Label.Name = "_Dataset1Label";
			this._Dataset1Label.TabIndex = 2;
			this._Dataset1Label.Text = "Dataset 1";
			// 
			// _Dataset2Label
			// 
			this._Dataset2Label.Appearance.Options.UseTextOptions = true;
			this._Dataset2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._Dataset2Label.Location = new System.Drawing.Point(8, 69);
			this._Dataset2Label.Name = "_Dataset2Label";
			this._Dataset2Label.TabIndex = 3;
			this._Dataset2Label.Text = "Dataset 2";
			// 
			// _CompareButton
			// 
			this._CompareButton.Location = new System.Drawing.Point(8, 32);
			this._CompareButton.Size = new System.Drawing.Size(88, 23);
			this._CompareButton.TabIndex = 8;
			this._CompareButton.Text = "Compare";
			this._CompareButton.Click += new System.EventHandler(this._CompareButton_Click);
			// 
			// _CancelButton
			// 
			this._CancelButton.Location = new System.Drawing.Point(104, 32);
			this._CancelButton.Size = new System.Drawing.Size(88, 23);
			this._CancelButton.TabIndex = 9;
			this._CancelButton.Text = "Cancel";
			this._CancelButton.Click += new System.EventHandler(this._CancelButton_Click);
			// 
			// _ComparisonTreeList
			// 
			this._ComparisonTreeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._ComparisonTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
			this._ComparisonTreeList.Location = new System.Drawing.Point(8, 155);
			this._ComparisonTreeList.Name = "_ComparisonTreeList";
			this._ComparisonTreeList.OptionsMenu.EnableColumnMenu = false;
			this._ComparisonTreeList.OptionsMenu.EnableFooterMenu = false;
			this._ComparisonTreeList.OptionsView.ShowIndicator = false;
			this._ComparisonTreeList.Size = new System.Drawing.Size(472, 309);
			this._ComparisonTreeList.TabIndex = 10;
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.Caption = "Column1";
			this.treeListColumn1.FieldName = "treeListColumn1";
			this.treeListColumn1.MinWidth = 46;
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.OptionsColumn.AllowEdit = false;
			this.treeListColumn1.OptionsColumn.AllowMove = false;
			this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumn1.OptionsColumn.AllowSort = false;
			this.treeListColumn1.OptionsColumn.ReadOnly = true;
			this.treeListColumn1.VisibleIndex = 0;
			// 
			// treeListColumn2
			// 
			this.treeListColumn2.Caption = "treeListColumn2";
			this.treeListColumn2.FieldName = "treeListColumn2";
			this.treeListColumn2.Name = "treeListColumn2";
			this.treeListColumn2.OptionsColumn.AllowEdit = false;
			this.treeListColumn2.OptionsColumn.AllowMove = false;
			this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumn2.OptionsColumn.AllowSort = false;
			this.treeListColumn2.OptionsColumn.ReadOnly = true;
			this.treeListColumn2.VisibleIndex = 1;
			// 
			// treeListColumn3
			// 
			this.treeListColumn3.Caption = "treeListColumn3";
			this.treeListColumn3.FieldName = "treeListColumn3";
			this.treeListColumn3.Name = "treeListColumn3";
			this.treeListColumn3.OptionsColumn.AllowEdit = false;
			this.treeListColumn3.OptionsColumn.AllowMove = false;
			this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumn3.OptionsColumn.AllowSort = false;
			this.treeListColumn3.OptionsColumn.ReadOnly = true;
			this.treeListColumn3.VisibleIndex = 2;
			// 
			// _DatasetSelectionGroupControl
			// 
			this._DatasetSelectionGroupControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._DatasetSelectionGroupControl.Controls.Add(this._Dataset2ButtonEdit);
			this._DatasetSelectionGroupControl.Controls.Add(this._Dataset2Label);
			this._DatasetSelectionGroupControl.Controls.Add(this._Dataset1Label);
			this._DatasetSelectionGroupControl.Controls.Add(this._ModeSelectionComboBoxEdit);
			this._DatasetSelectionGroupControl.Controls.Add(this._ModeLabel);
			this._DatasetSelectionGroupControl.Controls.Add(this._Dataset1ButtonEdit);
			this._DatasetSelectionGroupControl.Location = new System.Drawing.Point(8, 8);
			this._DatasetSelectionGroupControl.Name = "_DatasetSelectionGroupControl";
			this._DatasetSelectionGroupControl.ShowCaption = false;
			this._DatasetSelectionGroupControl.Size = new System.Drawing.Size(472, 96);
			this._DatasetSelectionGroupControl.TabIndex = 11;
			this._DatasetSelectionGroupControl.Text = "_DatasetSelectionGroupControl";
			// 
			// _Dataset2ButtonEdit
			// 
			this._Dataset2ButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._Dataset2ButtonEdit.Location = new System.Drawing.Point(88, 66);
			this._Dataset2ButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this._Dataset2ButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this._Dataset2ButtonEdit.Size = new System.Drawing.Size(376, 20);
			this._Dataset2ButtonEdit.TabIndex = 14;
			this._Dataset2ButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._Dataset2ButtonEdit_ButtonClick);
			// 
			// _Dataset1ButtonEdit
			// 
			this._Dataset1ButtonEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._Dataset1ButtonEdit.Location = new System.Drawing.Point(88, 40);
			this._Dataset1ButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this._Dataset1ButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this._Dataset1ButtonEdit.Size = new System.Drawing.Size(376, 20);
			this._Dataset1ButtonEdit.TabIndex = 13;
			this._Dataset1ButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._Dataset1ButtonEdit_ButtonClick);
			// 
			// _BottomButtonsGroupControl
			// 
			this._BottomButtonsGroupControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._BottomButtonsGroupControl.Controls.Add(this._ShowOnlyDiffFilterCheckEdit);
			this._BottomButtonsGroupControl.Controls.Add(this._ProgressMessageLabel);
			this._BottomButtonsGroupControl.Controls.Add(this._ProgressBarControl);
			this._BottomButtonsGroupControl.Controls.Add(this._CompareButton);
			this._BottomButtonsGroupControl.Controls.Add(this._CancelButton);
			this._BottomButtonsGroupControl.Location = new System.Drawing.Point(8, 472);
			this._BottomButtonsGroupControl.Name = "_BottomButtonsGroupControl";
			this._BottomButtonsGroupControl.ShowCaption = false;
			this._BottomButtonsGroupControl.Size = new System.Drawing.Size(472, 64);
			this._BottomButtonsGroupControl.TabIndex = 12;
			this._BottomButtonsGroupControl.Text = "_BottomButtonsGroupControl";
			// 
			// _ShowOnlyDiffFilterCheckEdit
			// 
			this._ShowOnlyDiffFilterCheckEdit.Location = new System.Drawing.Point(8, 8);
			this._ShowOnlyDiffFilterCheckEdit.Name = "_ShowOnlyDiffFilterCheckEdit";
			this._ShowOnlyDiffFilterCheckEdit.Properties.Caption = "#Show only differences";
			this._ShowOnlyDiffFilterCheckEdit.Size = new System.Drawing.Size(184, 19);
			this._ShowOnlyDiffFilterCheckEdit.TabIndex = 12;
			this._ShowOnlyDiffFilterCheckEdit.CheckedChanged += new System.EventHandler(this.OnlyDiffFilterCheckEdit_CheckedChanged);
			// 
			// _ProgressMessageLabel
			// 
			this._ProgressMessageLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._ProgressMessageLabel.Appearance.Options.UseTextOptions = true;
			this._ProgressMessageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this._ProgressMessageLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this._ProgressMessageLabel.Location = new System.Drawing.Point(208, 8);
			this._ProgressMessageLabel.Name = "_ProgressMessageLabel";
			this._ProgressMessageLabel.Size = new System.Drawing.Size(256, 24);
			this._ProgressMessageLabel.TabIndex = 11;
			this._ProgressMessageLabel.Text = "labelControl1";
			// 
			// _ProgressBarControl
			// 
			this._ProgressBarControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._ProgressBarControl.Location = new System.Drawing.Point(200, 37);
			this._ProgressBarControl.Name = "_ProgressBarControl";
			this._ProgressBarControl.Size = new System.Drawing.Size(264, 18);
			this._ProgressBarControl.TabIndex = 10;
			// 
			// _FilterSelectionGroupControl
			// 
			this._FilterSelectionGroupControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._FilterSelectionGroupControl.Controls.Add(this._ShowLabel);
			this._FilterSelectionGroupControl.Controls.Add(this._ShowNonCompCheckEdit);
			this._FilterSelectionGroupControl.Controls.Add(this._ShowEqualCheckEdit);
			this._FilterSelectionGroupControl.Controls.Add(this._ShowDifferencesCheckEdit);
			this._FilterSelectionGroupControl.Location = new System.Drawing.Point(8, 112);
			this._FilterSelectionGroupControl.Name = "_FilterSelectionGroupControl";
			this._FilterSelectionGroupControl.ShowCaption = false;
			this._FilterSelectionGroupControl.Size = new System.Drawing.Size(472, 35);
			this._FilterSelectionGroupControl.TabIndex = 13;
			this._FilterSelectionGroupControl.Text = "Filter options";
			// 
			// _ShowLabel
			// 
			this._ShowLabel.Appearance.Options.UseTextOptions = true;
			this._ShowLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this._ShowLabel.Location = new System.Drawing.Point(8, 10);
			this._ShowLabel.Name = "_ShowLabel";
			this._ShowLabel.TabIndex = 3;
			this._ShowLabel.Text = "#Show:";
			// 
			// _ShowNonCompCheckEdit
			// 
			this._ShowNonCompCheckEdit.Location = new System.Drawing.Point(344, 8);
			this._ShowNonCompCheckEdit.Name = "_ShowNonCompCheckEdit";
			this._ShowNonCompCheckEdit.Properties.Caption = "#ShowNonComp";
			this._ShowNonCompCheckEdit.Size = new System.Drawing.Size(120, 19);
			this._ShowNonCompCheckEdit.TabIndex = 2;
			this._ShowNonCompCheckEdit.CheckedChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// _ShowEqualCheckEdit
			// 
			this._ShowEqualCheckEdit.Location = new System.Drawing.Point(216, 8);
			this._ShowEqualCheckEdit.Name = "_ShowEqualCheckEdit";
			this._ShowEqualCheckEdit.Properties.Caption = "#ShowEqual";
			this._ShowEqualCheckEdit.Size = new System.Drawing.Size(120, 19);
			this._ShowEqualCheckEdit.TabIndex = 1;
			this._ShowEqualCheckEdit.CheckedChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// _ShowDifferencesCheckEdit
			// 
			this._ShowDifferencesCheckEdit.Location = new System.Drawing.Point(88, 8);
			this._ShowDifferencesCheckEdit.Properties.Caption = "#ShowDifferences";
			this._ShowDifferencesCheckEdit.Size = new System.Drawing.Size(120, 19);
			this._ShowDifferencesCheckEdit.TabIndex = 0;
			this._ShowDifferencesCheckEdit.CheckedChanged += new System.EventHandler(this.FilterSettingsChanged);
			// 
			// CompareMainPanelDx
			// 
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(450, 300);
			this.Controls.Add(this._FilterSelectionGroupControl);
			this.Controls.Add(this._BottomButtonsGroupControl);
			this.Controls.Add(this._DatasetSelectionGroupControl);
			this.Controls.Add(this._ComparisonTreeList);
			this.Name = "CompareMainPanelDx";
			this.Size = new System.Drawing.Size(488, 544);
			((System.ComponentModel.ISupportInitialize)(this._ModeSelectionComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ComparisonTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._DatasetSelectionGroupControl)).EndInit();
			this._DatasetSelectionGroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._Dataset2ButtonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._Dataset1ButtonEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._BottomButtonsGroupControl)).EndInit();
			this._BottomButtonsGroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._ShowOnlyDiffFilterCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ProgressBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._FilterSelectionGroupControl)).EndInit();
			this._FilterSelectionGroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._ShowNonCompCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ShowEqualCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ShowDifferencesCheckEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			// Set the item names for the GuiAccess
			this._ModeSelectionComboBoxEdit.Name = "DatasetComparisonGUI.CompareMainPanelDx.ModeSelection";
			this._CompareButton.Name = "DatasetComparisonGUI.CompareMainPanelDx.CompareButton";
			this._CancelButton.Name = "DatasetComparisonGUI.CompareMainPanelDx.CancelButton";
			this._Dataset1ButtonEdit.Name = "DatasetComparisonGUI.CompareMainPanelDx.Dataset1ButtonEdit";
			this._Dataset2ButtonEdit.Name = "DatasetComparisonGUI.CompareMainPanelDx.Dataset2ButtonEdit";
			this._ShowDifferencesCheckEdit.Name = "DatasetComparisonGUI.CompareMainPanelDx.ShowOnlyDifferencesCheckEdit";
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Clears the previous result before asking the controller to compare, so listeners of
		/// CompareButtonPressed start from an empty view.
		/// </summary>
		private void _CompareButton_Click(object sender, System.EventArgs e)
		{
			this._ComparisonTreeList.ClearNodes();
			// Dropping the cache also stops the filter handlers from rebuilding an old result
			// while a new one is pending.
			this._DisplayCache = null;
			this.treeListColumn1.Caption = string.Empty;
			this.treeListColumn2.Caption = string.Empty;
			this.treeListColumn3.Caption = string.Empty;
			// A row height of -1 returns the header to its default height, undoing any growth made
			// by RescaleHeaderHeight.
			this._ComparisonTreeList.ColumnPanelRowHeight = -1;
			// Resetting the count lets the next GetColumnCaption calls size the header from
			// scratch instead of keeping an older, taller value.
			this._HeaderLineCount = 0;
			if(this.CompareButtonPressed != null)
				this.CompareButtonPressed(this, new EventArgs());
		}

		/// <summary>
		/// Only forwards the click; stopping the comparison is left to handlers of
		/// CancelButtonPressed.
		/// </summary>
		private void _CancelButton_Click(object sender, System.EventArgs e)
		{
			if(this.CancelButtonPressed != null)
				this.CancelButtonPressed(this, new EventArgs());
		}

		/// <summary>
		/// Maps the selected combo position to the pair of dataset source types, adjusts both
		/// fields, and then tells listeners about the new mode.
		/// </summary>
		private void ModeSelectionComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selectedIndex = this._ModeSelectionComboBoxEdit.SelectedIndex;
			EDatasetSelectionType[] selectionTypes = new EDatasetSelectionType[2];
			bool previousFileSelectionIntoSecond = false;
			// The selectedIndex >= 0 guard matters because modes that were not offered keep -1;
			// without it a cleared selection (-1) would match such a mode.
			if(selectedIndex >= 0 && selectedIndex == this._OfflineOnlineIndex)
			{
				selectionTypes[0] = EDatasetSelectionType.Offline;
				selectionTypes[1] = EDatasetSelectionType.Online;

				// The ellipsis button is visible only on a side that reads from a file; offline
				// and online sides get a fixed label instead.
				this._Dataset1ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset2ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset1ButtonEdit.Text = this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelOfflineDataset", "d6b42da2-9361-4b3c-b177-a6518fff415b", "Offline dataset", "Label of the offline Dataset in the data set selection text box.", new object[0]));
				this._Dataset2ButtonEdit.Text = this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelOnlineDataset", "b03e9512-d84c-4863-aa4e-a6719e088fc9", "Online dataset", "Label of the online Dataset in the data set selection text box.", new object[0]));
				// Neither side is a file in this mode, so any remembered second-side file is
				// forgotten.
				this._File1SelectionBuffer = null;
			}
			else if(selectedIndex >= 0 && selectedIndex == this._OfflineFileIndex)
			{
				selectionTypes[0] = EDatasetSelectionType.Offline;
				selectionTypes[1] = EDatasetSelectionType.File;

				this._Dataset1ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset2ButtonEdit.Properties.Buttons[0].Visible = true;
				this._Dataset1ButtonEdit.Text = this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelOfflineDataset", "d6b42da2-9361-4b3c-b177-a6518fff415b", "Offline dataset", "Label of the offline Dataset in the data set selection text box.", new object[0]));
				// With a remembered file the second field is left as it is and the file is sent
				// again after the mode event; otherwise the field is emptied.
				if(this._File1SelectionBuffer == null)
					this._Dataset2ButtonEdit.Text = string.Empty;
				else
					previousFileSelectionIntoSecond = true;
			}
			else if(selectedIndex >= 0 && selectedIndex == this._OnlineFileIndex)
			{
				selectionTypes[0] = EDatasetSelectionType.Online;
				selectionTypes[1] = EDatasetSelectionType.File;

				this._Dataset1ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset2ButtonEdit.Properties.Buttons[0].Visible = true;
				this._Dataset1ButtonEdit.Text = this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelOnlineDataset", "b03e9512-d84c-4863-aa4e-a6719e088fc9", "Online dataset", "Label of the online Dataset in the data set selection text box.", new object[0]));
				if(this._File1SelectionBuffer == null)
					this._Dataset2ButtonEdit.Text = string.Empty;
				else
					previousFileSelectionIntoSecond = true;
			}
			else if(selectedIndex >= 0 && selectedIndex == this._FileFileIndex)
			{
				selectionTypes[0] = EDatasetSelectionType.File;
				selectionTypes[1] = EDatasetSelectionType.File;

				this._Dataset1ButtonEdit.Properties.Buttons[0].Visible = true;
				this._Dataset2ButtonEdit.Properties.Buttons[0].Visible = true;
				// In the two-file mode the first side always starts empty; only the second side
				// can be restored from the buffer.
				this._Dataset1ButtonEdit.Text = string.Empty;
				if(this._File1SelectionBuffer == null)
					this._Dataset2ButtonEdit.Text = string.Empty;
				else
					previousFileSelectionIntoSecond = true;
			}
			else
			{
				// No valid mode: both fields are emptied and locked, the buffer is dropped, and a
				// null array suppresses the mode event below.
				selectionTypes = null;
				this._Dataset1ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset2ButtonEdit.Properties.Buttons[0].Visible = false;
				this._Dataset1ButtonEdit.Text = string.Empty;
				this._Dataset2ButtonEdit.Text = string.Empty;
				this._File1SelectionBuffer = null;
			}

			// The mode event goes out before the file is sent again, so listeners first switch
			// sources and then receive the file as dataset index 1.
			if(selectionTypes != null && this.InputModeSelectionChanged != null)
				this.InputModeSelectionChanged(selectionTypes);
			if(previousFileSelectionIntoSecond)
			{
				// Example: a file chosen for side 2 in offline/file mode is shown again and sent
				// as index 1 when the user switches to online/file.
				this._Dataset2ButtonEdit.Text = this._File1SelectionBuffer.FullName;
				if(this.FileSelection != null)
					this.FileSelection(1, this._File1SelectionBuffer);
				
			}
		}

		/// <summary>
		/// Lets the user choose the first dataset file; a cancelled dialog changes nothing, and the
		/// choice is reported as dataset index 0 without being buffered.
		/// </summary>
		private void _Dataset1ButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if(this.openFileDialog.ShowDialog()==DialogResult.OK)
			{
				System.IO.FileInfo selectedFile = new System.IO.FileInfo(this.openFileDialog.FileName);
				this._Dataset1ButtonEdit.Text = selectedFile.FullName;
				if(this.FileSelection != null)
					this.FileSelection(0, selectedFile);
			}
		}

		/// <summary>
		/// Same as for the first field, but reported as dataset index 1 and stored in
		/// _File1SelectionBuffer so mode changes can restore it.
		/// </summary>
		private void _Dataset2ButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if(this.openFileDialog.ShowDialog()==DialogResult.OK)
			{
				System.IO.FileInfo selectedFile = new System.IO.FileInfo(this.openFileDialog.FileName);
				this._Dataset2ButtonEdit.Text = selectedFile.FullName;
				this._File1SelectionBuffer = selectedFile;
				if(this.FileSelection != null)
					this.FileSelection(1, selectedFile);
			}
		}		

		/// <summary>
		/// Reports the new only-differences setting to the controller first, then rebuilds the
		/// displayed tree from the cached result if there is one.
		/// </summary>
		private void OnlyDiffFilterCheckEdit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.OnComparisonConfigurationChanged != null)
				this.OnComparisonConfigurationChanged(sender, BoDatasetMemberId.Configuration, this._ShowOnlyDiffFilterCheckEdit.Checked);
			if(this._DisplayCache != null)
			{
				// A new filter is made on each rebuild; the nodes are always taken from the cached
				// root, so toggling back and forth never loses nodes.
				ComparisonTreeFilter filter = new ComparisonTreeFilter();
				// Unbound load brackets the clear and all node additions so the tree list updates
				// once at the end.
				this._ComparisonTreeList.BeginUnboundLoad();
				this._ComparisonTreeList.ClearNodes();
				// A null parent makes CreateSubNodes add the nodes at the top level (parent id
				// -1).
				TreeListNode parentNode = null;

				ComparisonTreeNode[] displayNodes;
				// When checked, the flags keep only the different nodes; when unchecked, all flags
				// are true. In FilterSettingsChanged the first three flags come from the similar,
				// different and not-comparable boxes in that order. The three filter boxes are not
				// consulted here.
				if(this._ShowOnlyDiffFilterCheckEdit.Checked)
					displayNodes = filter.Filter(this._DisplayCache.TreeRootNode.Children
						, false, true, false, false);
				else
					displayNodes = filter.Filter(this._DisplayCache.TreeRootNode.Children, true, true, true, true);

				// ProcessCompare is called on each top-level node before it is turned into tree
				// rows, whose parity icons are then read from the node.
				for(int nodeIndex = 0; nodeIndex < displayNodes.Length; nodeIndex++)
				{
					displayNodes[nodeIndex].ProcessCompare();
					this.CreateSubNodes(parentNode, displayNodes[nodeIndex]);
				}

				// Raised before EndUnboundLoad so listeners get the cache and the new
				// only-differences flag as soon as the rebuild is done.
				this.RaiseDisplayDataChangedEvent();
				this._ComparisonTreeList.EndUnboundLoad();
			}
		}

		#endregion Event handlers


		/// <summary>
		/// Rebuilds the tree from the cache using the three show-similar, show-different and
		/// show-not-comparable boxes; unlike the only-differences handler it raises no
		/// DisplayDataChanged and ignores that box.
		/// </summary>
		private void FilterSettingsChanged(object sender, System.EventArgs e)
		{
			if(this._DisplayCache != null)
			{
				ComparisonTreeFilter filter = new ComparisonTreeFilter();
				this._ComparisonTreeList.BeginUnboundLoad();
				this._ComparisonTreeList.ClearNodes();
				TreeListNode parentNode = null;
				ComparisonTreeNode[] displayNodes = filter.Filter(this._DisplayCache.TreeRootNode.Children
					, this._ShowEqualCheckEdit.Checked
					, this._ShowDifferencesCheckEdit.Checked
					, this._ShowNonCompCheckEdit.Checked
					, true);
				// Same build loop as in the other rebuild paths: process each surviving top-level
				// node, then add it and its subtree.
				for(int nodeIndex = 0; nodeIndex < displayNodes.Length; nodeIndex++)
				{
					displayNodes[nodeIndex].ProcessCompare();
					this.CreateSubNodes(parentNode, displayNodes[nodeIndex]);
				}
				this._ComparisonTreeList.EndUnboundLoad();
			}
		}

		#region Interface implementation of IComparisonGuiPanel

		public event InputModeSelectionEventHandler InputModeSelectionChanged;

		public event ComparisonConfigurationChangedHandler OnComparisonConfigurationChanged;

		public event System.EventHandler CompareButtonPressed;

		public event System.EventHandler CancelButtonPressed;

		public event FileSelectionEventHandler FileSelection;

		public event System.EventHandler Closing;

		/// <summary>
		/// Only stores the flags; the combo box is not touched until InitializeLocalization runs,
		/// so calling this afterwards has no visible effect.
		/// </summary>
		public void SetCompareModes(bool enableOffline, bool enableOnline, bool enableFile)
		{
			this._EnableOffline = enableOffline;
			this._EnableOnline = enableOnline;
			this._EnableFile = enableFile;
		}

		/// <summary>
		/// Stores the resource manager, loads the parity icons, fills the mode list from the
		/// enabled sources and localizes all captions; a null manager fails the DbC precondition.
		/// </summary>
		public void InitializeLocalization(IResourceManager resourceManager)
		{
			DbC.RequireParameterNotNull(this, resourceManager);
			// Store the Resource manager for further usage
			this._ResourceManager = resourceManager;
			// Initialize the picture list
			this._ParityImageList.ColorDepth = ColorDepth.Depth8Bit ;
			this._ParityImageList.ImageSize = new System.Drawing.Size( 16, 16);
			this._ParityImageList.TransparentColor = System.Drawing.Color.Magenta;
			// The order of these four images is the contract with GetParityImageIndex: 0 equal, 1
			// not equal, 2 not comparable, 3 dynamic.
			this._ParityImageList.Images.Add(resourceManager.GetImage(new LocalizedImage("Resources.DatasetComparisonGUI.DxPanel.Resources.Images", "ImageCompareIndicatorParityEqualSign", "32938d5a-c703-468e-842b-1e4ded223fbe", "Indicates parity of values.")));
			this._ParityImageList.Images.Add(resourceManager.GetImage(new LocalizedImage("Resources.DatasetComparisonGUI.DxPanel.Resources.Images", "ImageCompareIndicatorNonParityUnEqualSign", "1a6fea72-368e-4ef3-9454-b26e8685e4a7", "Indicates non-parity of values")));
			this._ParityImageList.Images.Add(resourceManager.GetImage(new LocalizedImage("Resources.DatasetComparisonGUI.DxPanel.Resources.Images", "ImageCompareIndicatorNotComparable", "34aabc17-7f8f-4aec-b815-ddb3c14a92b1", "Image that indicates that the values of two nodes cannot be compared.")));
			this._ParityImageList.Images.Add(resourceManager.GetImage(new LocalizedImage("Resources.DatasetComparisonGUI.DxPanel.Resources.Images", "ImageDynamicParameter", "9e385c00-5c43-4e87-ba86-19409826bb1b", "Image that indicates that the values of two nodes are dynamic in EDD terms.")));
			// The icons are served through the select image list, which is the list AppendNode
			// indexes in CreateSubNodes.
			this._ComparisonTreeList.SelectImageList = this._ParityImageList;
			// Initialize the labels in the combo box.
			DevExpress.XtraEditors.Controls.ComboBoxItemCollection items = this._ModeSelectionComboBoxEdit.Properties.Items;
			// Positions are handed out in the order items are added. Example: offline and file
			// enabled, online not: offline/file gets 0, two files gets 1, and offline/online and
			// online/file stay -1.
			int itemIndex = 0;
			if(this._EnableOffline && this._EnableOnline)
			{
				items.Add(resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "CompareOfflineOnline", "3fdc7295-125f-4057-883a-ef5218a346d5", "Compare offline with online", "Text of the Dropdown box item that indicates compare modus Compare offline with online.", new object[0])));
				this._OfflineOnlineIndex = itemIndex;
				itemIndex++;
			}
			if(this._EnableOffline && this._EnableFile)
			{
				items.Add(resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "CompareOfflineFile", "16f08edc-25d7-4bd3-b5cb-263b2de52765", "Compare offline with save/restore file", "Text of the Dropdown box item that indicates compare modus Compare offline with file.", new object[0])));
				this._OfflineFileIndex = itemIndex;
				itemIndex ++;
			}
			if(this._EnableOnline && this._EnableFile)
			{
				items.Add(resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "CompareOnlineFile", "cd19ab0b-7251-4bf1-b23f-2c49a1681977", "Compare online with save/restore file", "Text of the Dropdown box item that indicates compare modus Compare online with file.", new object[0])));
				this._OnlineFileIndex = itemIndex;
				itemIndex ++;
			}
			// Comparing two files needs only the file source, so this mode is offered whenever
			// files are enabled; it is added last, so the counter is not advanced.
			if(this._EnableFile)
			{
				items.Add(resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "CompareTwoFiles", "79ab8091-7af8-4c4f-a0d0-0535aa54e79c", "Compare two save/restore files", "Text of the Dropdown box item that indicates compare modus Compare two files.", new object[0])));
				this._FileFileIndex = itemIndex;
			}
			#region Localization of strings
			// Option string for the treeListView
			this.treeListColumn1.Caption = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "TreeListLabelColumnCaption", "57be2e70-455f-47df-99f0-31db3efa1021", "", "Caption text of the first column of the treeListView showing the label of the parameter.", new object[0]));
			// Captions for several labels and buttons
			this._ModeLabel.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelMode", "af1efa1d-9a8a-44bf-8b78-7db98da91034", "Mode", "Text of the label for the mode selection dropdown box.", new object[0]));
			this._Dataset1Label.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelDataset1", "c66f67bc-cfe0-4ab0-bf46-e00627075981", "Dataset 1", "Text of the label for the first data set field.", new object[0]));
			this._Dataset2Label.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelDataset2", "82ee052f-4223-440b-b37d-a21513756d78", "Dataset 2", "Text of the label for the second data set field.", new object[0]));
			this._ShowLabel.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelShow", "9033dc68-90b7-4b63-b468-780b726208ff", "Show", "Text for label for filters", new object[0]));
			this._ShowEqualCheckEdit.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelSimilar", "3c140a41-5cf1-4375-af16-e6b2944509c5", "similar", "Label for filter checkbox.", new object[0]));
			this._ShowDifferencesCheckEdit.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelDifferent", "9776ee10-ab4d-4f83-84b5-a949d778636d", "different", "Label for filter checkbox.", new object[0]));
			this._ShowNonCompCheckEdit.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelNonComparable", "6ff37b66-641d-4497-a198-9ba7149e05d9", "not comparable", "Label for filter checkbox.", new object[0]));
			this._ShowOnlyDiffFilterCheckEdit.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "LabelShowOnlyDifferences", "106ba986-7e44-4f41-97c5-15bb179c7812", "Show only differences", "Text for label of check box.", new object[0]));
			this._CompareButton.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "CompareButton", "f294938f-6496-400c-83d6-e1451d8c45ac", "Compare", "Text of the Compare button.", new object[0]));
			this._CancelButton.Text = resourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "ButtonCancel", "c86b012c-7d8e-4e08-972f-34c7be358d46", "Cancel", "Text of the Cancel button.", new object[0]));
			#endregion Localization of strings
		}

		/// <summary>
		/// Delegate for the SignalStateMachineTransition.
		/// </summary>
		private delegate void SignalStateMachineTransitionDel(EGuiState targetState);

		/// <summary>
		/// Adapt the view to the state of our state machine.
		/// </summary>
		/// <param name="targetState">The state to which we want to switch.</param>
		public void SignalStateMachineTransition(EGuiState targetState)
		{
			// Calls from another thread are re-posted with BeginInvoke and return at once, so the
			// new state is applied later on the UI thread.
			if(this.InvokeRequired)
			{
				SignalStateMachineTransitionDel del = new SignalStateMachineTransitionDel(this.SignalStateMachineTransition);
				this.BeginInvoke(del, new object[]{targetState});
				return;
			}
			switch(targetState)
			{
				// Start: selection and filters are usable, Compare and Cancel are off, and
				// progress is reset.
				case EGuiState.Start:
					this._ModeSelectionComboBoxEdit.Enabled = true;
					this._ModeLabel.Enabled = true;
					this._Dataset1ButtonEdit.Enabled = true;
					this._Dataset1Label.Enabled = true;
					this._Dataset2ButtonEdit.Enabled = true;
					this._Dataset2Label.Enabled = true;
					this._CompareButton.Enabled = false;
					this._CancelButton.Enabled = false;
					this._ProgressBarControl.Enabled = false;
					this._ShowDifferencesCheckEdit.Enabled = true;
					this._ShowEqualCheckEdit.Enabled = true;
					this._ShowNonCompCheckEdit.Enabled = true;
					this._ShowLabel.Enabled = true;
					this._ShowOnlyDiffFilterCheckEdit.Enabled = true;
					this._ProgressBarControl.Position = 0;
					this._ProgressMessageLabel.Text = string.Empty;
					break;
				// ReadyToCompare differs from Start only in enabling the Compare button.
				case EGuiState.ReadyToCompare:
					this._ModeSelectionComboBoxEdit.Enabled = true;
					this._ModeLabel.Enabled = true;
					this._Dataset1ButtonEdit.Enabled = true;
					this._Dataset1Label.Enabled = true;
					this._Dataset2ButtonEdit.Enabled = true;
					this._Dataset2Label.Enabled = true;
					this._CompareButton.Enabled = true;
					this._CancelButton.Enabled = false;
					this._ProgressBarControl.Enabled = false;
					this._ShowDifferencesCheckEdit.Enabled = true;
					this._ShowEqualCheckEdit.Enabled = true;
					this._ShowNonCompCheckEdit.Enabled = true;
					this._ShowLabel.Enabled = true;
					this._ShowOnlyDiffFilterCheckEdit.Enabled = true;
					this._ProgressBarControl.Position = 0;
					this._ProgressMessageLabel.Text = string.Empty;
					break;
				// Reading locks every input including Cancel; the progress bar keeps its current
				// value.
				case EGuiState.Reading:
					this._ModeSelectionComboBoxEdit.Enabled = false;
					this._ModeLabel.Enabled = false;
					this._Dataset1ButtonEdit.Enabled = false;
					this._Dataset1Label.Enabled = false;
					this._Dataset2ButtonEdit.Enabled = false;
					this._Dataset2Label.Enabled = false;
					this._CompareButton.Enabled = false;
					this._CancelButton.Enabled = false;
					this._ProgressBarControl.Enabled = false;
					this._ShowDifferencesCheckEdit.Enabled = false;
					this._ShowEqualCheckEdit.Enabled = false;
					this._ShowNonCompCheckEdit.Enabled = false;
					this._ShowLabel.Enabled = false;
					this._ShowOnlyDiffFilterCheckEdit.Enabled = false;
					break;
				// Comparing leaves only Cancel and the progress bar enabled, so settings cannot
				// change under a running comparison.
				case EGuiState.Comparing:
					this._ModeSelectionComboBoxEdit.Enabled = false;
					this._ModeLabel.Enabled = false;
					this._Dataset1ButtonEdit.Enabled = false;
					this._Dataset1Label.Enabled = false;
					this._Dataset2ButtonEdit.Enabled = false;
					this._Dataset2Label.Enabled = false;
					this._CompareButton.Enabled = false;
					this._CancelButton.Enabled = true;
					this._ProgressBarControl.Enabled = true;
					this._ShowDifferencesCheckEdit.Enabled = false;
					this._ShowEqualCheckEdit.Enabled = false;
					this._ShowNonCompCheckEdit.Enabled = false;
					this._ShowLabel.Enabled = false;
					this._ShowOnlyDiffFilterCheckEdit.Enabled = false;
					break;
				// Error and any unknown state reset the whole panel: results, captions, header
				// height and progress are cleared.
				case EGuiState.Error:
				default:
					// When the selection actually changes, setting -1 runs the mode handler's
					// no-selection branch, which empties both fields and the file buffer without
					// raising a mode event.
					this._ModeSelectionComboBoxEdit.SelectedIndex = -1;
					this._ModeSelectionComboBoxEdit.Enabled = true;
					this._ModeLabel.Enabled = true;
					this._Dataset1ButtonEdit.Enabled = false;
					this._Dataset1Label.Enabled = false;
					this._Dataset2ButtonEdit.Enabled = false;
					this._Dataset2Label.Enabled = false;
					this._CompareButton.Enabled = false;
					this._CancelButton.Enabled = false;
					this._ProgressBarControl.Enabled = false;
					this._ShowDifferencesCheckEdit.Enabled = true;
					this._ShowEqualCheckEdit.Enabled = true;
					this._ShowNonCompCheckEdit.Enabled = true;
					this._ShowLabel.Enabled = true;
					this._ShowOnlyDiffFilterCheckEdit.Enabled = true;
					this._ComparisonTreeList.ClearNodes();
					this._DisplayCache = null;
					this.treeListColumn1.Caption = string.Empty;
					this.treeListColumn2.Caption = string.Empty;
					this.treeListColumn3.Caption = string.Empty;
					this._HeaderLineCount = 0;
					this._ProgressBarControl.Position = 0;
					this._ProgressMessageLabel.Text = string.Empty;
					break;
			}
		}
		/// <summary>
		/// Delegate for the DisplayComparisonResult.
		/// </summary>
		private delegate void DisplayComparisonResultDel(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree.ComparisonTreeContainer comparisonTree);

		/// <summary>
		/// Displays the result of comparison.
		/// </summary>
		/// <param name="comparisonTree">The root node of the tree that contains
		/// all compare information to be displayed.</param>
		public void DisplayComparisonResult(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree.ComparisonTreeContainer comparisonTree)
		{
			// Posts itself to the UI thread when needed; a null container or root leaves the
			// current display as it is.
			if(this.InvokeRequired)
			{
				DisplayComparisonResultDel del = new DisplayComparisonResultDel(this.DisplayComparisonResult);
				this.BeginInvoke(del, new object[]{comparisonTree});
				return;
			}
			if(comparisonTree != null && comparisonTree.TreeRootNode != null)
			{
				// The tree is cleared before the unbound load starts, so the old rows disappear
				// before the new ones are built.
				this._ComparisonTreeList.ClearNodes();
				this._ComparisonTreeList.BeginUnboundLoad();
				TreeListNode parentNode = null;
				ComparisonTreeNode[] displayNodes = comparisonTree.TreeRootNode.Children;
				// The three-box filter is applied only when at least one box is unchecked, since
				// with all checked it would keep everything.
				if(!this._ShowDifferencesCheckEdit.Checked || !this._ShowEqualCheckEdit.Checked || !this._ShowNonCompCheckEdit.Checked)
				{
					ComparisonTreeFilter filter = new ComparisonTreeFilter();
					displayNodes = filter.Filter(displayNodes
						, this._ShowEqualCheckEdit.Checked
						, this._ShowDifferencesCheckEdit.Checked
						, this._ShowNonCompCheckEdit.Checked
						, true);
				}
				// The only-differences filter is applied on top of the result above, so both
				// settings narrow the tree together.
				if(this._ShowOnlyDiffFilterCheckEdit.Checked)
				{
					ComparisonTreeFilter filter = new ComparisonTreeFilter();
					displayNodes = filter.Filter(displayNodes, false, true, false, false);
				}
				for(int nodeIndex = 0; nodeIndex < displayNodes.Length; nodeIndex++)
				{
					displayNodes[nodeIndex].ProcessCompare();
					this.CreateSubNodes(parentNode, displayNodes[nodeIndex]);
				}
				// The cache is set after the rows are built but before DisplayDataChanged, so
				// listeners receive the new tree.
				this._DisplayCache = comparisonTree;
				this.RaiseDisplayDataChangedEvent();
				this._ComparisonTreeList.EndUnboundLoad();
				// Captions are built after loading; Datasets must hold at least two entries, and
				// each caption can enlarge the header through GetColumnCaption.
				this.treeListColumn2.Caption = this.GetColumnCaption(comparisonTree.Datasets[0]);
				this.treeListColumn3.Caption = this.GetColumnCaption(comparisonTree.Datasets[1]);
			}
		}

		/// <summary>
		/// Sets the comparison configuration to be displayed in the gui and
		/// used as default compare configuration.
		/// </summary>
		/// <param name="configuration">The comparison configuration to be used.</param>
		/// <param name="member">Indicates what member of the configuration is to be set.</param>
		/// <REMARKS>
		/// This function must be called during initialization, before before any handlers registered to events such as 
		/// <see cref="OnComparisonConfigurationChanged"/> or <see cref="InputModeSelectionChanged"/>
		/// as the function synchronously raises events to notify the application that the setting has been changed.
		/// </REMARKS>
		private delegate void SetComparisonConfigurationDelegate(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonConfiguration configuration, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.BoDatasetMemberId member);
		/// <summary>
		/// Runs synchronously with Invoke. Setting the check box fires its CheckedChanged handler,
		/// which raises OnComparisonConfigurationChanged and refilters any cached result; this is
		/// why the call belongs before handlers are attached.
		/// </summary>
		public void SetComparisonConfiguration(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonConfiguration configuration, ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.BoDatasetMemberId member)
		{
			if(this.InvokeRequired)
			{
				// The precondition is checked only when the call arrives from another thread.
				DbC.Require(this, this.InputModeSelectionChanged == null, "SetComparisonConfiguration should be called during initialization before before any handlers registered to events like InputModeSelectionChanged");
				SetComparisonConfigurationDelegate del = new SetComparisonConfigurationDelegate(this.SetComparisonConfiguration);
				this.Invoke(del, new object[]{configuration, member});
				return;
			}
			switch(member)
			{
				// Only the only-differences flag is mirrored into the GUI; if it equals the
				// current value the check box raises no event.
				case BoDatasetMemberId.Configuration:
					this._ShowOnlyDiffFilterCheckEdit.Checked = configuration.ShowOnlyDifferences;
					break;
				// The compare mode is accepted but ignored; any other member fails through
				// DbC.Fail.
				case BoDatasetMemberId.CompareMode:
					break;
				default:
					DbC.Fail(this, String.Format("Unhandled case BoDatasetMemberId = {0}({1}",
						member, (int)member));
					break;
			}
		}

		/// <summary>
		/// Delegate for progress notification GUI update.
		/// </summary>
		private delegate void ProgressNotificationDel(uint percent, string message);

		/// <summary>
		/// Progress notification for the progress bar.
		/// </summary>
		/// <param name="percent">An integer between 0 and 100 that indicates the percentage of the progress</param>
		/// <param name="message">A message text that describes what the progress is about.</param>
		public void ProgressNotification(uint percent, string message)
		{
			// Checked on the calling thread before any marshalling, so an out-of-range value fails
			// at the caller.
			DbC.Require(this, percent <= 100, "Progress in percent cannot be larger than 100.");
			if(this.InvokeRequired)
			{
				ProgressNotificationDel del = new ProgressNotificationDel(this.ProgressNotification);
				this.BeginInvoke(del, new object[]{percent, message});
				return;
			}
			// Example: percent 40 with message "Reading" sets the bar to 40 and the label to
			// "Reading - 40%".
			this._ProgressBarControl.EditValue = percent;
			this._ProgressMessageLabel.Text = string.Format("{0} - {1}%", message, percent.ToString()) ;
		}

		/// <summary>
		/// An event that notifies about the new display data.
		/// </summary>
		public event ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.PublishDisplayDataEventHandler DisplayDataChanged;

		/// <summary>
		/// Publishes the cached result and the current only-differences flag; with no subscribers
		/// nothing happens.
		/// </summary>
		private void RaiseDisplayDataChangedEvent()
		{
			if(this.DisplayDataChanged != null)
				this.DisplayDataChanged(this._DisplayCache, this._ShowOnlyDiffFilterCheckEdit.Checked);
		}


		/// <summary>
		/// Creates the sub tree for the comparison results.
		/// </summary>
		/// <param name="parentNode">The parent node to which the new node is supposed to be added.
		/// The parameter is null for the root node.</param>
		/// <param name="comparisonTreeNode">A node where the current call of the function
		/// creates tree nodes for the comparison result.</param>
		private void CreateSubNodes(TreeListNode parentNode, ComparisonTreeNode comparisonTreeNode)
		{
			// Adds one comparison node to the tree list and recurses into menu children; a null
			// parent maps to id -1, which appends at the top level.
			int parentId;
			if(parentNode == null)
				parentId = -1;
			else
				parentId = parentNode.Id;
			// The same index is used for the normal and the selected image, so the icon does not
			// change when a row is selected.
			int parityIndex = this.GetParityImageIndex(comparisonTreeNode.Parity);
			if(comparisonTreeNode is ComparisonTreeNodeMenu)
			{
// Menu nodes show only their label; the two value columns stay empty.
ComparisonTreeNodeMenu menuNode = comparisonTreeNode as ComparisonTreeNodeMenu;
				TreeListNode actParentNode = this._ComparisonTreeList.AppendNode(new object[]{menuNode.ItemLabel, null, null},
					parentId, 
					parityIndex,
					parityIndex,
					-1);
				for(int childNodeIndex = 0; childNodeIndex < menuNode.Children.Length; childNodeIndex++)
				{
					// Children are added depth first, so a submenu is complete before its parent's
					// emptiness is checked.
					this.CreateSubNodes(actParentNode, menuNode.Children[childNodeIndex]);
				}
				// Remove menu nodes that ended up without any children.
				if(!actParentNode.HasChildren)
					this._ComparisonTreeList.DeleteNode(actParentNode);
			}
			else if(comparisonTreeNode is ComparisonTreeNodeParameter)
			{
// Parameter rows are added only when the master value is valid, with both compared values shown
// through ToString; other node types add nothing.
ComparisonTreeNodeParameter parameterNode = comparisonTreeNode as ComparisonTreeNodeParameter;
				if(parameterNode.MasterValueIsValid)
				{
					this._ComparisonTreeList.AppendNode(new object[]{parameterNode.ItemLabel,
																						parameterNode.ComparisonDataValues[0].ToString(),
																						parameterNode.ComparisonDataValues[1].ToString()},
						parentId, 
						parityIndex,
						parityIndex,
						-1);
				}
			}
		}

		/// <summary>
		/// Gets an int that tells which image from the parity image list to display.
		/// </summary>
		/// <param name="parityState">the parity state for which we need an image.</param>
		/// <returns></returns>
		private int GetParityImageIndex(ComparisonTreeNode.ParityState parityState)
		{
			// Any state other than the three checked here, including equal, maps to image 0.
			int parityIndex = 0;
			if(parityState == ComparisonTreeNode.ParityState.NotEqual)
				parityIndex = 1;
			else if(parityState == ComparisonTreeNode.ParityState.NotComparable)
				parityIndex = 2;
			else if(parityState == ComparisonTreeNode.ParityState.Dynamic)
				parityIndex = 3;
			return parityIndex;
		}

		/// <summary>
		/// Gets the caption of a Dataset column.
		/// </summary>
		/// <param name="datasetMetaInformation"></param>
		private string GetColumnCaption(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.DatasetMetaInformation datasetMetaInformation)
		{
			// Builds a multi-line caption: the first line names the source (file name, or read
			// date and time for online and offline), then each non-empty device field adds one
			// line.
			DbC.RequireParameterNotNull(this, datasetMetaInformation);
			StringBuilder stringBuilder = new StringBuilder();
			// Starts at 1 for the source line, which counts even when the dataset type matches no
			// case and that line stays empty.
			int lineCounter = 1;
			switch (datasetMetaInformation.DatasetType)
			{
				case DatasetMetaInformation.EDatasetType.File :
					stringBuilder.Append(this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "TreeListFileColumnCaption", "7cd7ff3c-c81e-45cb-ab5c-59f5d10196c2", "File", "Caption of a column in the comparison treelistview if the corresponding dataset comes from a file.", new object[0])));
					stringBuilder.Append(": " + ((FileDatasetMetaInformation)datasetMetaInformation).Name);
					break;
				case DatasetMetaInformation.EDatasetType.Online:
					stringBuilder.Append(this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "TreeListOnlineColumnCaption", "49dbe11f-94de-43e7-898a-6c8b3736cfb1", "Online dataset", "Caption of a column in the comparison treelistview if the corresponding dataset is the online dataset.", new object[0])));
					// Date and time use the current culture's short formats.
					stringBuilder.Append(": " + datasetMetaInformation.TimeRead.ToShortDateString() + " " + datasetMetaInformation.TimeRead.ToShortTimeString());
					break;
				case DatasetMetaInformation.EDatasetType.Offline:
					stringBuilder.Append(this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "TreeListOfflineColumnCaption", "c92fae3e-fdbd-40c0-a455-d3f7bd059bb9", "Offline dataset", "Caption of a column in the comparison treelistview if the corresponding dataset is the offline dataset.", new object[0])));
					stringBuilder.Append(": " + datasetMetaInformation.TimeRead.ToShortDateString() + " " + datasetMetaInformation.TimeRead.ToShortTimeString());
					break;
			}
			// Example: an online dataset with a device tag and a device name gives 3 lines; if
			// more than the current count, the header becomes 3 * 13 + 8 = 47 pixels.
			if(datasetMetaInformation.DeviceTag != null && datasetMetaInformation.DeviceTag != string.Empty)
			{
				stringBuilder.Append(Environment.NewLine + this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "HeaderLabelDeviceTag", "c153cb7c-2247-421c-b02f-fecd78381300", "Device tag:", "Label for header information.", new object[0])) + " " + datasetMetaInformation.DeviceTag);
				lineCounter++;
			}
			if(datasetMetaInformation.DeviceName != null && datasetMetaInformation.DeviceName != string.Empty)
			{
				stringBuilder.Append(Environment.NewLine + this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "HeaderLabelDeviceName", "e00a2ce9-8601-43e6-9daa-805345a438f1", "Device name:", "Label for header information.", new object[0])) + " " + datasetMetaInformation.DeviceName);
				lineCounter++;
			}
			if(datasetMetaInformation.DeviceType != null && datasetMetaInformation.DeviceType != string.Empty)
			{
				stringBuilder.Append(Environment.NewLine + this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "HeaderLabelDeviceType", "055aa300-5233-477c-8b07-c7dae6909176", "Device type:", "Label for header information.", new object[0])) + " " + datasetMetaInformation.DeviceType);
				lineCounter++;
			}
			if(datasetMetaInformation.DeviceRev != null && datasetMetaInformation.DeviceRev != string.Empty)
			{
				stringBuilder.Append(Environment.NewLine + this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "HeaderLabelDeviceRev", "5ae8cf5c-bcc4-4be7-96f2-0c381535baaa", "Device revision:", "Label for header information.", new object[0])) + " " + datasetMetaInformation.DeviceRev);
				lineCounter++;
			}
			if(datasetMetaInformation.ENP_FwVers != null && datasetMetaInformation.ENP_FwVers != string.Empty)
			{
				stringBuilder.Append(Environment.NewLine + this._ResourceManager.GetString(new LocalizedString("Resources.DatasetComparisonGUI.DxPanel.Resources.Strings", "HeaderLabelFwVers", "220400d4-54e5-47ec-8379-740fc8cdb849", "Firmware version:", "Label for header information.", new object[0])) + " " + datasetMetaInformation.ENP_FwVers);
				lineCounter++;
			}
			// The header only grows here, so the taller of the two dataset captions decides its
			// height.
			if(lineCounter > this._HeaderLineCount)
			{
				this._HeaderLineCount = lineCounter;
				this.RescaleHeaderHeight();
			}
			return stringBuilder.ToString();
		}

		private void RescaleHeaderHeight()
		{
			// Height is line count times line height plus a fixed offset; with the count reset to
			// 0 before use this is at least 8.
			this._ComparisonTreeList.ColumnPanelRowHeight = this._HeaderLineCount * _HeaderLineHeight + _HeaderHeightOffset;
		}

        /// <summary>
        /// Generates the directory that the file selection dialog proposes.
        /// </summary>
        /// <returns>The proposed directory as a string.</returns>
        private string MakeProposedDirectory()
        {
            // Reads the shared documents folder from the machine-wide shell folder list; a missing
            // key or value fails the DbC precondition.
            RegistryKey rkLM = Registry.LocalMachine;
            RegistryKey rkPath = rkLM.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders");
            DbC.Require(this, rkPath != null, "Cannot get the shell folders from the registry");
            object sh = rkPath.GetValue("Common Documents");
            DbC.Require(this, sh != null, "Cannot get the common document folder from the registry");
            string pathCommonDocs = sh.ToString();
            // The dialog's start folder is a fixed relative path appended to the shared documents
            // folder.
            string proposedDirectory = pathCommonDocs + "\\Northwind Devices\\DTM\\Export";
            Log.Trace(this, "Proposed directory is " + proposedDirectory);
            DirectoryInfo pathInfo = new DirectoryInfo(proposedDirectory);
            // Create the directory if it doesn't exist. Although usually the installer creates
            // the directory, this will not be the case in case of remote installation.
            if (false == pathInfo.Exists)
            {
                Log.Trace(this, "The directory doesn't exist. Create directory " + proposedDirectory + " ...");
                Directory.CreateDirectory(proposedDirectory);
            }
            else
            {
                Log.Trace(this, "The directory exists already. No need to create it.");
            }
            return proposedDirectory;
        }
		#endregion Interface implementation of IComparisonGuiPanel
	}
}
