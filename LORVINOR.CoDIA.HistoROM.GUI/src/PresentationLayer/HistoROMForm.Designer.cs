#region Using

	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using System.Collections.Generic;
	using System.Drawing;

	using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;


	using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls;
	using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;
	using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;

#endregion


namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
	public partial class HistoROMForm : DtmFormControl
	{
        #region Methods

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Builds the whole control tree of the screen. It creates every control, suspends init and
        /// layout, sets properties and parents, then releases init and layout again. The release at
        /// the end follows the same order as the suspend at the top.
        /// </summary>
        private void InitializeComponent ()
        {
        // All controls are created before any property is set, so a property block below can refer
        // to any control regardless of its position in the method. For example,
        // tcHistoROM.SelectedTabPage refers to tpEventlist before that page is configured.
        this.tcHistoROM = new LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.TabControl ();
        this.tpEventlist = new TabPageControl ();
        this.tpMeasuredValue = new TabPageControl ();
        this.tpStatistics = new TabPageControl ();
        this.tpOptions = new TabPageControl ();
        this.gbCursorData = new GroupControl ();
        this.gbNavigation = new CollapsibleGroupControl ();
        this.LabelCursor1 = new LabelControl ();
        this.LabelCursor2 = new LabelControl ();
        this.LabelDiv = new LabelControl ();
        this.LabelChanel3Text = new LabelControl ();
        this.LabelChanel2Text = new LabelControl ();
        this.LabelChanel1Text = new LabelControl ();
        this.LabelChanel4Text = new LabelControl ();
        this.LabelCursor1Chanel4Text = new LabelControl ();
        this.LabelCursor1Chanel1Text = new LabelControl ();
        this.LabelCursor1Chanel2Text = new LabelControl ();
        this.LabelCursor1Chanel3Text = new LabelControl ();
        this.LabelCursor2Chanel4Text = new LabelControl ();
        this.LabelCursor2Chanel1Text = new LabelControl ();
        this.LabelCursor2Chanel2Text = new LabelControl ();
        this.LabelCursor2Chanel3Text = new LabelControl ();
        this.LabelDiffChanel4Text = new LabelControl ();
        this.LabelDiffChanel1Text = new LabelControl ();
        this.LabelDiffChanel2Text = new LabelControl ();
        this.LabelDiffChanel3Text = new LabelControl ();
        this.LabelDiffDateTimeText = new LabelControl ();
        this.LabelCursor2DateTimeText = new LabelControl ();
        this.LabelCursor1DateTimeText = new LabelControl ();
        this.LabelFooterDateTimeText = new LabelControl ();
        this.lblDescription = new LabelControl ();
        this.lblDescriptionText = new LabelControl ();
        this.lblDescription1 = new LabelControl ();
        this.lblDescription1Text = new LabelControl ();
        this.lblDescription2 = new LabelControl ();
        this.lblDescription2Text = new LabelControl ();
        this.lblDescription3 = new LabelControl ();
        this.lblDescription3Text = new LabelControl ();
        this.lblOperationhourText = new LabelControl ();
        this.lblDateTimeText = new LabelControl ();
        this.lblOperationhour = new LabelControl ();
        this.lblDateTime = new LabelControl ();
        this.cmbMessages = new MessageControl ();
        this.gbVisibilityMeasuredValue = new CollapsibleGroupControl ();
        this.filterMeasureList = new HistoROMFilterListControl ();
        this.gbVisibilityEvents = new CollapsibleGroupControl ();
        this.filterEventList = new HistoROMFilterListControl ();
        this.groupBoxChannelStatistic = new GroupControl ();
        this.lblRangeUnitChanel4 = new LabelControl ();
        this.txtRangeChanel4 = new EditControl ();
        this.lblRangeUnitChanel3 = new LabelControl ();
        this.txtRangeChanel3 = new EditControl ();
        this.lblRangeUnitChanel2 = new LabelControl ();
        this.txtRangeChanel2 = new EditControl ();
        this.lblRangeUnitChanel1 = new LabelControl ();
        this.txtRangeChanel1 = new EditControl ();
        this.lblRange = new LabelControl ();
        this.lblMaximumUnitChanel4 = new LabelControl ();
        this.lblMinimumUnitChanel4 = new LabelControl ();
        this.lblStandardDeviationUnitChanel4 = new LabelControl ();
        this.lblMeanValueUnitChanel4 = new LabelControl ();
        this.lblCaptionChanel4 = new LabelControl ();
        this.txtMaximumChanel4 = new EditControl ();
        this.txtMinimumChanel4 = new EditControl ();
        this.txtStandardDeviationChanel4 = new EditControl ();
        this.txtMeanValueChanel4 = new EditControl ();
        this.lblMaximumUnitChanel3 = new LabelControl ();
        this.lblMinimumUnitChanel3 = new LabelControl ();
        this.lblStandardDeviationUnitChanel3 = new LabelControl ();
        this.lblMeanValueUnitChanel3 = new LabelControl ();
        this.lblCaptionChanel3 = new LabelControl ();
        this.txtMaximumChanel3 = new EditControl ();
        this.txtMinimumChanel3 = new EditControl ();
        this.txtStandardDeviationChanel3 = new EditControl ();
        this.txtMeanValueChanel3 = new EditControl ();
        this.lblMaximumUnitChanel2 = new LabelControl ();
        this.lblMinimumUnitChanel2 = new LabelControl ();
        this.lblStandardDeviationUnitChanel2 = new LabelControl ();
        this.lblMeanValueUnitChanel2 = new LabelControl ();
        this.lblCaptionChanel2 = new LabelControl ();
        this.txtMaximumChanel2 = new EditControl ();
        this.txtMinimumChanel2 = new EditControl ();
        this.txtStandardDeviationChanel2 = new EditControl ();
        this.txtMeanValueChanel2 = new EditControl ();
        this.lblMaximumUnitChanel1 = new LabelControl ();
        this.lblMinimumUnitChanel1 = new LabelControl ();
        this.lblStandardDeviationUnitChanel1 = new LabelControl ();
        this.lblMeanValueUnitChanel1 = new LabelControl ();
        this.lblCaptionChanel1 = new LabelControl ();
        this.txtMaximumChanel1 = new EditControl ();
        this.txtMinimumChanel1 = new EditControl ();
        this.txtStandardDeviationChanel1 = new EditControl ();
        this.txtMeanValueChanel1 = new EditControl ();
        this.lblMaximum = new LabelControl ();
        this.lblMinimum = new LabelControl ();
        this.lblStandardDeviation = new LabelControl ();
        this.lblMeanValue = new LabelControl ();
        this.groupBoxOverallStatistic = new GroupControl ();
        this.txtTimeLastValue = new EditControl ();
        this.txtTimeFirstValue = new EditControl ();
        this.txtLoggingInterval = new EditControl ();
        this.txtNumberValuesPerChannel = new EditControl ();
        this.lblTimeLastValue = new LabelControl ();
        this.lblTimeFirstValue = new LabelControl ();
        this.lblLoggingInterval = new LabelControl ();
        this.lblLoggingIntervalUnit = new LabelControl ();
        this.lblNumberValuesPerChannel = new LabelControl ();
        // Each control put into BeginInit or SuspendLayout here is released by a matching EndInit
        // or ResumeLayout at the end of this method. A new control of the ISupportInitialize kind
        // needs both calls.
        this.tcHistoROM.BeginInit ();
        tcHistoROM.SuspendLayout ();
        this.gbCursorData.BeginInit ();
        this.gbCursorData.SuspendLayout ();
        this.gbNavigation.BeginInit ();
        this.gbNavigation.SuspendLayout ();
        this.gbVisibilityMeasuredValue.BeginInit ();
        this.gbVisibilityMeasuredValue.SuspendLayout ();
        this.filterMeasureList.BeginInit ();
        this.gbVisibilityEvents.BeginInit ();
        this.gbVisibilityEvents.SuspendLayout ();
        this.filterEventList.BeginInit ();
        this.tpEventlist.SuspendLayout ();
        this.tpMeasuredValue.SuspendLayout ();
        this.tpStatistics.SuspendLayout ();
        this.tpOptions.SuspendLayout ();
        this.groupBoxChannelStatistic.SuspendLayout ();
        this.groupBoxOverallStatistic.SuspendLayout ();
        this.SuspendLayout ();

        //
        // tcHistoROM
        //
        this.tcHistoROM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.tcHistoROM.AutomationID = null;
        this.tcHistoROM.Location = new System.Drawing.Point(0, 32);
        this.tcHistoROM.Name = "tcHistoROM";
        // The selected page is assigned before the pages are added below. Both steps happen while
        // the tab control is between BeginInit and EndInit.
        this.tcHistoROM.SelectedTabPage = this.tpEventlist;
        this.tcHistoROM.Size = new System.Drawing.Size(1016, 518);
        this.tcHistoROM.TabIndex = 0;
        // The array order is the order in which the tabs appear, and it matches the TabIndex
        // values 1 to 4 set on the pages.
        this.tcHistoROM.TabPages.AddRange (new DevExpress.XtraTab.XtraTabPage[] {
            this.tpEventlist,
            this.tpMeasuredValue,
            this.tpStatistics,
            this.tpOptions});

        //
        // tpEventlist
        //
        this.tpEventlist.AutomationID = null;
        this.tpEventlist.Enabled = true;
        this.tpEventlist.Name = "tpEventlist";
        this.tpEventlist.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tpEventlist.Text = "Eventliste";
        this.tpEventlist.Tooltip = null;
        this.tpEventlist.TabIndex = 1;

        //
        // tpMeasuredValue
        //
        this.tpMeasuredValue.AutomationID = null;
        this.tpMeasuredValue.Enabled = true;
        this.tpMeasuredValue.Name = "tpMeasuredValue";
        this.tpMeasuredValue.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tpMeasuredValue.Text = "Messwertaufzeichnung";
        this.tpMeasuredValue.Tooltip = null;
        this.tpMeasuredValue.TabIndex = 2;

        //
        // tpStatistics
        //
        this.tpStatistics.AutomationID = null;
        this.tpStatistics.Enabled = true;
        this.tpStatistics.Name = "tpStatistics";
        this.tpStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tpStatistics.Text = "Statistik";
        this.tpStatistics.Tooltip = null;
        // The statistics page is the only tab page that receives child controls in this method,
        // and both statistics groups are placed on it.
        this.tpStatistics.Controls.Add (this.groupBoxChannelStatistic);
        this.tpStatistics.Controls.Add (this.groupBoxOverallStatistic);
        this.tpStatistics.TabIndex = 3;

        //
        // tpOptions
        //
        this.tpOptions.AutomationID = null;
        this.tpOptions.Enabled = true;
        this.tpOptions.Name = "tpOptions";
        this.tpOptions.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tpOptions.Text = "Einstellungen";
        this.tpOptions.Tooltip = null;
        this.tpOptions.TabIndex = 4;

        //
        // gbCursorData
        //
        this.gbCursorData.AutomationID = null;
        // The add order here does not position anything, because every label carries its own
        // Location. It only matters through z-order where labels overlap.
        this.gbCursorData.Controls.Add (this.LabelFooterDateTimeText);
        this.gbCursorData.Controls.Add (this.LabelDiffDateTimeText);
        this.gbCursorData.Controls.Add (this.LabelCursor2DateTimeText);
        this.gbCursorData.Controls.Add (this.LabelCursor1DateTimeText);
        this.gbCursorData.Controls.Add (this.LabelDiffChanel4Text);
        this.gbCursorData.Controls.Add (this.LabelDiffChanel1Text);
        this.gbCursorData.Controls.Add (this.LabelDiffChanel2Text);
        this.gbCursorData.Controls.Add (this.LabelDiffChanel3Text);
        this.gbCursorData.Controls.Add (this.LabelCursor2Chanel4Text);
        this.gbCursorData.Controls.Add (this.LabelCursor2Chanel1Text);
        this.gbCursorData.Controls.Add (this.LabelCursor2Chanel2Text);
        this.gbCursorData.Controls.Add (this.LabelCursor2Chanel3Text);
        this.gbCursorData.Controls.Add (this.LabelCursor1Chanel4Text);
        this.gbCursorData.Controls.Add (this.LabelCursor1Chanel1Text);
        this.gbCursorData.Controls.Add (this.LabelCursor1Chanel2Text);
        this.gbCursorData.Controls.Add (this.LabelCursor1Chanel3Text);
        this.gbCursorData.Controls.Add (this.LabelChanel4Text);
        this.gbCursorData.Controls.Add (this.LabelChanel1Text);
        this.gbCursorData.Controls.Add (this.LabelChanel2Text);
        this.gbCursorData.Controls.Add (this.LabelChanel3Text);
        this.gbCursorData.Controls.Add (this.LabelDiv);
        this.gbCursorData.Controls.Add (this.LabelCursor2);
        this.gbCursorData.Controls.Add (this.LabelCursor1);
        this.gbCursorData.Location = new System.Drawing.Point(0, 549);
        this.gbCursorData.Name = "gbCursorData";
        this.gbCursorData.Size = new System.Drawing.Size(364, 165);
        this.gbCursorData.TabIndex = 1;
        this.gbCursorData.Text = "Daten an Cursorposition";

        //
        // LabelCursor1
        //
        this.LabelCursor1.Location = new System.Drawing.Point(98, 26);
        this.LabelCursor1.Name = "LabelCursor1";
        this.LabelCursor1.Size = new System.Drawing.Size(64, 16);
        this.LabelCursor1.TabIndex = 1;
        this.LabelCursor1.Text = "Cursor 1:";

        //
        // LabelCursor2
        //
        this.LabelCursor2.Location = new System.Drawing.Point(186, 26);
        this.LabelCursor2.Name = "LabelCursor2";
        this.LabelCursor2.Size = new System.Drawing.Size(64, 16);
        this.LabelCursor2.TabIndex = 2;
        this.LabelCursor2.Text = "Cursor 2:";

        //
        // LabelDiv
        //
        this.LabelDiv.Location = new System.Drawing.Point(274, 26);
        this.LabelDiv.Name = "LabelDiv";
        this.LabelDiv.Size = new System.Drawing.Size(64, 16);
        this.LabelDiv.TabIndex = 3;
        this.LabelDiv.Text = "Diff:";

        //
        // LabelChanel3Text
        //
        this.LabelChanel3Text.Location = new System.Drawing.Point(10, 121);
        this.LabelChanel3Text.Name = "LabelChanel3Text";
        this.LabelChanel3Text.Size = new System.Drawing.Size(82, 16);
        this.LabelChanel3Text.TabIndex = 4;
        this.LabelChanel3Text.Text = "Volumenfluss:";

        //
        // LabelChanel2Text
        //
        this.LabelChanel2Text.Location = new System.Drawing.Point(10, 97);
        this.LabelChanel2Text.Name = "LabelChanel2Text";
        this.LabelChanel2Text.Size = new System.Drawing.Size(82, 16);
        this.LabelChanel2Text.TabIndex = 5;
        this.LabelChanel2Text.Text = "Massefluss:";

        //
        // LabelChanel1Text
        //
        this.LabelChanel1Text.Location = new System.Drawing.Point(10, 73);
        this.LabelChanel1Text.Name = "LabelChanel1Text";
        this.LabelChanel1Text.Size = new System.Drawing.Size(82, 16);
        this.LabelChanel1Text.TabIndex = 6;
        this.LabelChanel1Text.Text = "Volumenfluss:";

        //
        // LabelChanel4Text
        //
        this.LabelChanel4Text.Location = new System.Drawing.Point(10, 145);
        this.LabelChanel4Text.Name = "LabelChanel4Text";
        this.LabelChanel4Text.Size = new System.Drawing.Size(82, 16);
        this.LabelChanel4Text.TabIndex = 7;
        this.LabelChanel4Text.Text = "Massefluss:";

        //
        // LabelCursor1Chanel4Text
        //
        this.LabelCursor1Chanel4Text.Location = new System.Drawing.Point(98, 145);
        this.LabelCursor1Chanel4Text.Name = "LabelCursor1Chanel4Text";
        this.LabelCursor1Chanel4Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor1Chanel4Text.TabIndex = 8;
        this.LabelCursor1Chanel4Text.Text = "Massefluss:";

        //
        // LabelCursor1Chanel1Text
        //
        this.LabelCursor1Chanel1Text.Location = new System.Drawing.Point(98, 73);
        this.LabelCursor1Chanel1Text.Name = "LabelCursor1Chanel1Text";
        this.LabelCursor1Chanel1Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor1Chanel1Text.TabIndex = 9;
        this.LabelCursor1Chanel1Text.Text = "Volumenfluss:";

        //
        // LabelCursor1Chanel2Text
        //
        this.LabelCursor1Chanel2Text.Location = new System.Drawing.Point(98, 97);
        this.LabelCursor1Chanel2Text.Name = "LabelCursor1Chanel2Text";
        this.LabelCursor1Chanel2Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor1Chanel2Text.TabIndex = 10;
        this.LabelCursor1Chanel2Text.Text = "Massefluss:";

        //
        // LabelCursor1Chanel3Text
        //
        this.LabelCursor1Chanel3Text.Location = new System.Drawing.Point(98, 121);
        this.LabelCursor1Chanel3Text.Name = "LabelCursor1Chanel3Text";
        this.LabelCursor1Chanel3Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor1Chanel3Text.TabIndex = 11;
        this.LabelCursor1Chanel3Text.Text = "Volumenfluss:";

        //
        // LabelCursor2Chanel4Text
        //
        this.LabelCursor2Chanel4Text.Location = new System.Drawing.Point(186, 145);
        this.LabelCursor2Chanel4Text.Name = "LabelCursor2Chanel4Text";
        this.LabelCursor2Chanel4Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor2Chanel4Text.TabIndex = 12;
        this.LabelCursor2Chanel4Text.Text = "Massefluss:";

        //
        // LabelCursor2Chanel1Text
        //
        this.LabelCursor2Chanel1Text.Location = new System.Drawing.Point(186, 73);
        this.LabelCursor2Chanel1Text.Name = "LabelCursor2Chanel1Text";
        this.LabelCursor2Chanel1Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor2Chanel1Text.TabIndex = 13;
        this.LabelCursor2Chanel1Text.Text = "Volumenfluss:";

        //
        // LabelCursor2Chanel2Text
        //
        this.LabelCursor2Chanel2Text.Location = new System.Drawing.Point(186, 97);
        this.LabelCursor2Chanel2Text.Name = "LabelCursor2Chanel2Text";
        this.LabelCursor2Chanel2Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor2Chanel2Text.TabIndex = 14;
        this.LabelCursor2Chanel2Text.Text = "Massefluss:";

        //
        // LabelCursor2Chanel3Text
        //
        this.LabelCursor2Chanel3Text.Location = new System.Drawing.Point(186, 121);
        this.LabelCursor2Chanel3Text.Name = "LabelCursor2Chanel3Text";
        this.LabelCursor2Chanel3Text.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor2Chanel3Text.TabIndex = 15;
        this.LabelCursor2Chanel3Text.Text = "Volumenfluss:";

        //
        // LabelDiffChanel4Text
        //
        this.LabelDiffChanel4Text.Location = new System.Drawing.Point(274, 145);
        this.LabelDiffChanel4Text.Name = "LabelDiffChanel4Text";
        this.LabelDiffChanel4Text.Size = new System.Drawing.Size(88, 16);
        this.LabelDiffChanel4Text.TabIndex = 16;
        this.LabelDiffChanel4Text.Text = "Massefluss:";

        //
        // LabelDiffChanel1Text
        //
        this.LabelDiffChanel1Text.Location = new System.Drawing.Point(274, 73);
        this.LabelDiffChanel1Text.Name = "LabelDiffChanel1Text";
        this.LabelDiffChanel1Text.Size = new System.Drawing.Size(88, 16);
        this.LabelDiffChanel1Text.TabIndex = 17;
        this.LabelDiffChanel1Text.Text = "Volumenfluss:";

        //
        // LabelDiffChanel2Text
        //
        this.LabelDiffChanel2Text.Location = new System.Drawing.Point(274, 97);
        this.LabelDiffChanel2Text.Name = "LabelDiffChanel2Text";
        this.LabelDiffChanel2Text.Size = new System.Drawing.Size(88, 16);
        this.LabelDiffChanel2Text.TabIndex = 18;
        this.LabelDiffChanel2Text.Text = "Massefluss:";

        //
        // LabelDiffChanel3Text
        //
        this.LabelDiffChanel3Text.Location = new System.Drawing.Point(274, 121);
        this.LabelDiffChanel3Text.Name = "LabelDiffChanel3Text";
        this.LabelDiffChanel3Text.Size = new System.Drawing.Size(88, 16);
        this.LabelDiffChanel3Text.TabIndex = 19;
        this.LabelDiffChanel3Text.Text = "Volumenfluss:";

        //
        // LabelDiffDateTimeText
        //
        this.LabelDiffDateTimeText.Location = new System.Drawing.Point(274, 49);
        this.LabelDiffDateTimeText.Name = "LabelDiffDateTimeText";
        this.LabelDiffDateTimeText.Size = new System.Drawing.Size(88, 16);
        this.LabelDiffDateTimeText.TabIndex = 20;
        this.LabelDiffDateTimeText.Text = "Volumenfluss:";

        //
        // LabelCursor2DateTimeText
        //
        this.LabelCursor2DateTimeText.Location = new System.Drawing.Point(186, 49);
        this.LabelCursor2DateTimeText.Name = "LabelCursor2DateTimeText";
        this.LabelCursor2DateTimeText.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor2DateTimeText.TabIndex = 21;
        this.LabelCursor2DateTimeText.Text = "Volumenfluss:";

        //
        // LabelCursor1DateTimeText
        //
        this.LabelCursor1DateTimeText.Location = new System.Drawing.Point(98, 49);
        this.LabelCursor1DateTimeText.Name = "LabelCursor1DateTimeText";
        this.LabelCursor1DateTimeText.Size = new System.Drawing.Size(88, 16);
        this.LabelCursor1DateTimeText.TabIndex = 22;
        this.LabelCursor1DateTimeText.Text = "Volumenfluss:";

        //
        // LabelFooterDateTimeText
        //
        this.LabelFooterDateTimeText.Location = new System.Drawing.Point(10, 49);
        this.LabelFooterDateTimeText.Name = "LabelFooterDateTimeText";
        this.LabelFooterDateTimeText.Size = new System.Drawing.Size(85, 16);
        this.LabelFooterDateTimeText.TabIndex = 23;
        this.LabelFooterDateTimeText.Text = "Datum - Zeit";

        //
        // gbNavigation
        //
        this.gbNavigation.AutomationID = null;
        this.gbNavigation.Controls.Add (this.lblDescription3);
        this.gbNavigation.Controls.Add (this.lblDescription3Text);
        this.gbNavigation.Controls.Add (this.lblDescription2);
        this.gbNavigation.Controls.Add (this.lblDescription2Text);
        this.gbNavigation.Controls.Add (this.lblDescription1);
        this.gbNavigation.Controls.Add (this.lblDescription1Text);
        this.gbNavigation.Controls.Add (this.lblDescription);
        this.gbNavigation.Controls.Add (this.lblDescriptionText);
        this.gbNavigation.Controls.Add (this.lblOperationhour);
        this.gbNavigation.Controls.Add (this.lblOperationhourText);
        this.gbNavigation.Controls.Add (this.lblDateTimeText);
        this.gbNavigation.Controls.Add (this.lblDateTime);
        // The four lower groups share Y = 549 and a height of 165, and they sit side by side at
        // 0–364, 370–651, 658–866 and from 872 on, with gaps of 6 or 7 px. Moving or widening one
        // group means shifting the ones to its right. Their bottom edge is at 549 + 165 = 714, 3
        // px above cmbMessages at 717.
        this.gbNavigation.Location = new System.Drawing.Point(370, 549);
        this.gbNavigation.Name = "gbNavigation";
        this.gbNavigation.Size = new System.Drawing.Size(281, 165);
        this.gbNavigation.TabIndex = 2;
        this.gbNavigation.Text = "Daten an Navigationscursorposition";

        //
        // lblDescription
        //
        this.lblDescription.AutomationID = null;
        // Navigation rows step by 20 px from Y = 24: date and time, operating hours, then the
        // description rows at 64, 84, 104 and 124. Captions sit at X = 8 and values at X = 112,
        // ending at 112 + 144 = 256 inside the 281 px group.
        this.lblDescription.Location = new System.Drawing.Point(8, 64);
        this.lblDescription.Name = "lblDescription";
        this.lblDescription.Size = new System.Drawing.Size(90, 16);
        this.lblDescription.TabIndex = 1;
        this.lblDescription.Text = "";

        //
        // lblDescriptionText
        //
        this.lblDescriptionText.AutomationID = null;
        this.lblDescriptionText.Location = new System.Drawing.Point(112, 64);
        this.lblDescriptionText.Name = "lblDescriptionText";
        this.lblDescriptionText.Size = new System.Drawing.Size(144, 32);
        this.lblDescriptionText.TabIndex = 2;
        this.lblDescriptionText.Text = "1. Check level";

        //
        // lblDescription1
        //
        this.lblDescription1.AutomationID = null;
        this.lblDescription1.Location = new System.Drawing.Point(8, 84);
        this.lblDescription1.Name = "lblDescription1";
        this.lblDescription1.Size = new System.Drawing.Size(90, 16);
        this.lblDescription1.TabIndex = 3;
        this.lblDescription1.Text = "";

        //
        // lblDescription1Text
        //
        this.lblDescription1Text.AutomationID = null;
        this.lblDescription1Text.Location = new System.Drawing.Point(112, 84);
        this.lblDescription1Text.Name = "lblDescription1Text";
        this.lblDescription1Text.Size = new System.Drawing.Size(144, 16);
        this.lblDescription1Text.TabIndex = 4;
        this.lblDescription1Text.Text = "1. Check level";

        //
        // lblDescription2
        //
        this.lblDescription2.AutomationID = null;
        this.lblDescription2.Location = new System.Drawing.Point(8, 104);
        this.lblDescription2.Name = "lblDescription2";
        this.lblDescription2.Size = new System.Drawing.Size(90, 16);
        this.lblDescription2.TabIndex = 5;
        this.lblDescription2.Text = "";

        //
        // lblDescription2Text
        //
        this.lblDescription2Text.AutomationID = null;
        this.lblDescription2Text.Location = new System.Drawing.Point(112, 104);
        this.lblDescription2Text.Name = "lblDescription2Text";
        this.lblDescription2Text.Size = new System.Drawing.Size(144, 16);
        this.lblDescription2Text.TabIndex = 6;
        this.lblDescription2Text.Text = "1. Check level";

        //
        // lblDescription3
        //
        this.lblDescription3.AutomationID = null;
        this.lblDescription3.Location = new System.Drawing.Point(8, 124);
        this.lblDescription3.Name = "lblDescription3";
        this.lblDescription3.Size = new System.Drawing.Size(90, 16);
        this.lblDescription3.TabIndex = 7;
        this.lblDescription3.Text = "";

        //
        // lblDescription3Text
        //
        this.lblDescription3Text.AutomationID = null;
        this.lblDescription3Text.Location = new System.Drawing.Point(112, 124);
        this.lblDescription3Text.Name = "lblDescription3Text";
        this.lblDescription3Text.Size = new System.Drawing.Size(144, 16);
        this.lblDescription3Text.TabIndex = 8;
        this.lblDescription3Text.Text = "1. Check level";

        //
        // lblOperationhourText
        //
        this.lblOperationhourText.AutomationID = null;
        this.lblOperationhourText.Location = new System.Drawing.Point(112, 44);
        this.lblOperationhourText.Name = "lblOperationhourText";
        this.lblOperationhourText.Size = new System.Drawing.Size(144, 16);
        this.lblOperationhourText.TabIndex = 9;
        this.lblOperationhourText.Text = "0009:03:46:00";

        //
        // lblDateTimeText
        //
        this.lblDateTimeText.AutomationID = null;
        this.lblDateTimeText.Location = new System.Drawing.Point(112, 24);
        this.lblDateTimeText.Name = "lblDateTimeText";
        this.lblDateTimeText.Size = new System.Drawing.Size(144, 16);
        this.lblDateTimeText.TabIndex = 10;
        this.lblDateTimeText.Text = "12.07.2012 15:42:23";

        //
        // lblOperationhour
        //
        this.lblOperationhour.AutomationID = null;
        this.lblOperationhour.Location = new System.Drawing.Point(8, 44);
        this.lblOperationhour.Name = "lblOperationhour";
        this.lblOperationhour.Size = new System.Drawing.Size(90, 16);
        this.lblOperationhour.TabIndex = 11;
        this.lblOperationhour.Text = "Operationhour:";

        //
        // lblDateTime
        //
        this.lblDateTime.AutomationID = null;
        this.lblDateTime.Location = new System.Drawing.Point(8, 24);
        this.lblDateTime.Name = "lblDateTime";
        this.lblDateTime.Size = new System.Drawing.Size(90, 16);
        this.lblDateTime.TabIndex = 12;
        this.lblDateTime.Text = "Date - Time:";

        //
        // cmbMessages
        //
        this.cmbMessages.AutomationID = null;
        // Anchored to the bottom, left and right, so the message box keeps its distance to the
        // bottom edge and its width follows the form. At the initial size it ends at 717 + 20 =
        // 737, which is 23 px above the 760 px bottom.
        this.cmbMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbMessages.Location = new System.Drawing.Point(0, 717);
        this.cmbMessages.Name = "cmbMessages";
        this.cmbMessages.Size = new System.Drawing.Size(1016, 20);
        this.cmbMessages.TabIndex = 0;
        // The predefined Combo button gives the message box its drop-down arrow.
        this.cmbMessages.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (
                DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

        //
        // gbVisibilityMeasuredValue
        //
        this.gbVisibilityMeasuredValue.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.gbVisibilityMeasuredValue.Appearance.Options.UseBackColor = true;
        this.gbVisibilityMeasuredValue.AutomationID = null;
        this.gbVisibilityMeasuredValue.Controls.Add (this.filterMeasureList);
        this.gbVisibilityMeasuredValue.Location = new System.Drawing.Point(658, 549);
        this.gbVisibilityMeasuredValue.Name = "gbVisibilityMeasuredValue";
        this.gbVisibilityMeasuredValue.Size = new System.Drawing.Size(208, 165);
        this.gbVisibilityMeasuredValue.TabIndex = 1;
        this.gbVisibilityMeasuredValue.Text = "Sichtbarkeit Messwerte";

        //
        // filterMeasureList
        //
        this.filterMeasureList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.filterMeasureList.Appearance.Empty.Options.UseBackColor = true;
        this.filterMeasureList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.filterMeasureList.Appearance.Row.Options.UseBackColor = true;
        this.filterMeasureList.AutomationID = null;
        // Dock Fill makes the Location and Size below design values only. The list takes the whole
        // client area of gbVisibilityMeasuredValue.
        this.filterMeasureList.Dock = System.Windows.Forms.DockStyle.Fill;
        // Each row reads its image index from the field named "Indicator" of its data item.
        this.filterMeasureList.ImageIndexFieldName = "Indicator";
        this.filterMeasureList.Location = new System.Drawing.Point(2, 20);
        this.filterMeasureList.Name = "filterMeasureList";
        // With editing off, state changes arrive only through the state image and node state
        // events wired below, not through in-place editors.
        this.filterMeasureList.OptionsBehavior.Editable = false;
        this.filterMeasureList.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.filterMeasureList.OptionsView.AutoWidth = true;
        // Buttons, columns, grid lines, focus frame and indicator are all switched off, leaving a
        // plain list of rows with their state images.
        this.filterMeasureList.OptionsView.ShowButtons = false;
        this.filterMeasureList.OptionsView.ShowColumns = false;
        this.filterMeasureList.OptionsView.ShowFocusedFrame = false;
        this.filterMeasureList.OptionsView.ShowHorzLines = false;
        this.filterMeasureList.OptionsView.ShowIndentAsRowStyle = true;
        this.filterMeasureList.OptionsView.ShowIndicator = false;
        this.filterMeasureList.OptionsView.ShowVertLines = false;
        this.filterMeasureList.Size = new System.Drawing.Size(184, 146);
        this.filterMeasureList.TabIndex = 2;
        // Clicks on a row's state image and changes of a node's state go to two separate handlers.
        // The event list below has its own pair of handlers.
        this.filterMeasureList.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler (this.OnMeasureStateImageClick);
        this.filterMeasureList.StateNodeChanged += new LORVINOR.PCSW.Interface.WinFormBase.Controls.StateNodeChangeEventHandler (this.OnMeasureStateNodeChanged);

        //
        // gbVisibilityEvents
        //
        this.gbVisibilityEvents.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.gbVisibilityEvents.Appearance.Options.UseBackColor = true;
        this.gbVisibilityEvents.AutomationID = null;
        this.gbVisibilityEvents.Controls.Add (this.filterEventList);
        this.gbVisibilityEvents.Location = new System.Drawing.Point(872, 549);
        this.gbVisibilityEvents.Name = "gbVisibilityEvents";
        this.gbVisibilityEvents.Size = new System.Drawing.Size(236, 165);
        this.gbVisibilityEvents.TabIndex = 3;
        this.gbVisibilityEvents.Text = "Sichtbarkeit Ereignisse";

        //
        // filterEventList
        //
        this.filterEventList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.filterEventList.Appearance.Empty.Options.UseBackColor = true;
        this.filterEventList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.filterEventList.Appearance.Row.Options.UseBackColor = true;
        this.filterEventList.AutomationID = null;
        // Dock Fill makes the Location and Size below design values only. The list takes the whole
        // client area of gbVisibilityEvents.
        this.filterEventList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.filterEventList.ImageIndexFieldName = "Indicator";
        this.filterEventList.Location = new System.Drawing.Point(2, 20);
        this.filterEventList.Name = "filterEventList";
        this.filterEventList.OptionsBehavior.Editable = false;
        this.filterEventList.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.filterEventList.OptionsView.AutoWidth = true;
        this.filterEventList.OptionsView.ShowButtons = false;
        this.filterEventList.OptionsView.ShowColumns = false;
        this.filterEventList.OptionsView.ShowFocusedFrame = false;
        this.filterEventList.OptionsView.ShowHorzLines = false;
        this.filterEventList.OptionsView.ShowIndentAsRowStyle = true;
        this.filterEventList.OptionsView.ShowIndicator = false;
        this.filterEventList.OptionsView.ShowVertLines = false;
        this.filterEventList.Size = new System.Drawing.Size(232, 146);
        this.filterEventList.TabIndex = 4;
        // These are the event-list counterparts of the two measurement handlers, kept apart so
        // each filter list reports to its own methods.
        this.filterEventList.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler (this.OnEventStateImageClick);
        this.filterEventList.StateNodeChanged += new LORVINOR.PCSW.Interface.WinFormBase.Controls.StateNodeChangeEventHandler (this.OnEventStateNodeChanged);

        #region Statistics
        //
        // GroupBoxOverallStatistics
        //
        this.groupBoxOverallStatistic.Anchor =
            ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        this.groupBoxOverallStatistic.Controls.Add (this.txtTimeLastValue);
        this.groupBoxOverallStatistic.Controls.Add (this.txtTimeFirstValue);
        this.groupBoxOverallStatistic.Controls.Add (this.txtLoggingInterval);
        this.groupBoxOverallStatistic.Controls.Add (this.txtNumberValuesPerChannel);
        this.groupBoxOverallStatistic.Controls.Add (this.lblTimeLastValue);
        this.groupBoxOverallStatistic.Controls.Add (this.lblTimeFirstValue);
        this.groupBoxOverallStatistic.Controls.Add (this.lblLoggingInterval);
        this.groupBoxOverallStatistic.Controls.Add (this.lblLoggingIntervalUnit);
        this.groupBoxOverallStatistic.Controls.Add (this.lblNumberValuesPerChannel);

        this.groupBoxOverallStatistic.Location =
            new System.Drawing.Point(2, 8);
        this.groupBoxOverallStatistic.Name = "groupBoxOverallStatistic";
        // The width is read from tpStatistics at this point in the method. With X = 2 this leaves
        // a 2 px margin on each side: a page 1000 px wide gives a group running from 2 to 998.
        // Later changes of the page width reach the group only through its Left and Right anchors.
        this.groupBoxOverallStatistic.Size = new System.Drawing.Size(
            this.tpStatistics.Size.Width - 4, 152);
        this.groupBoxOverallStatistic.TabIndex = 1;
        // TabStop false keeps the group itself out of the keyboard order; it does not affect the
        // controls inside it.
        this.groupBoxOverallStatistic.TabStop = false;
        this.groupBoxOverallStatistic.Text = "Statistik";

        //
        // lblNumberValuesPerChannel
        //
        this.lblNumberValuesPerChannel.Location = new System.Drawing.Point(16, 29);
        this.lblNumberValuesPerChannel.Name = "lblNumberValuesPerChannel";
        this.lblNumberValuesPerChannel.Size = new System.Drawing.Size(226, 16);
        this.lblNumberValuesPerChannel.TabIndex = 9;
        this.lblNumberValuesPerChannel.Text = "Number of values per channel:";

        //
        // lblLoggingInterval
        //
        this.lblLoggingInterval.Location = new System.Drawing.Point(16, 56);
        this.lblLoggingInterval.Name = "lblLoggingInterval";
        this.lblLoggingInterval.Size = new System.Drawing.Size(226, 16);
        this.lblLoggingInterval.TabIndex = 7;
        this.lblLoggingInterval.Text = "Logging interval:";

        //
        // lblLoggingIntervalUnit
        //
        this.lblLoggingIntervalUnit.Location = new System.Drawing.Point(385, 56);
        this.lblLoggingIntervalUnit.Name = "lblLoggingIntervalUnit";
        this.lblLoggingIntervalUnit.Size = new System.Drawing.Size(226, 16);
        this.lblLoggingIntervalUnit.TabIndex = 8;
        this.lblLoggingIntervalUnit.Text = "Logging interval:";

        //
        // lblTimeFirstValue
        //
        this.lblTimeFirstValue.Location = new System.Drawing.Point(16, 93);
        this.lblTimeFirstValue.Name = "lblTimeFirstValue";
        this.lblTimeFirstValue.Size = new System.Drawing.Size(226, 16);
        this.lblTimeFirstValue.TabIndex = 6;
        this.lblTimeFirstValue.Text = "Time first value:";

        //
        // lblTimeLastValue
        //
        this.lblTimeLastValue.Location = new System.Drawing.Point(16, 125);
        this.lblTimeLastValue.Name = "lblTimeLastValue";
        this.lblTimeLastValue.Size = new System.Drawing.Size(226, 16);
        this.lblTimeLastValue.TabIndex = 5;
        this.lblTimeLastValue.Text = "Time last value:";

        //
        // txtNumberValuesPerChannel
        //
        this.txtNumberValuesPerChannel.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtNumberValuesPerChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtNumberValuesPerChannel.Location = new System.Drawing.Point(250, 25);
        this.txtNumberValuesPerChannel.Name = "txtNumberValuesPerChannel";
        this.txtNumberValuesPerChannel.Size = new System.Drawing.Size(130, 20);
        this.txtNumberValuesPerChannel.TabIndex = 4;
        this.txtNumberValuesPerChannel.Text = "";
        // Every statistics box is read-only, so the user can view and select the value but cannot
        // type into it.
        this.txtNumberValuesPerChannel.ReadOnly = true;

        //
        // txtLoggingInterval
        //
        this.txtLoggingInterval.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtLoggingInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtLoggingInterval.Location = new System.Drawing.Point(250, 55);
        this.txtLoggingInterval.Name = "txtLoggingInterval";
        this.txtLoggingInterval.Size = new System.Drawing.Size(130, 20);
        this.txtLoggingInterval.TabIndex = 3;
        this.txtLoggingInterval.Text = "";
        this.txtLoggingInterval.ReadOnly = true;

        //
        // txtTimeFirstValue
        //
        this.txtTimeFirstValue.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTimeFirstValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtTimeFirstValue.Location = new System.Drawing.Point(250, 87);
        this.txtTimeFirstValue.Name = "txtTimeFirstValue";
        this.txtTimeFirstValue.Size = new System.Drawing.Size(130, 20);
        this.txtTimeFirstValue.TabIndex = 2;
        this.txtTimeFirstValue.Text = "";
        this.txtTimeFirstValue.ReadOnly = true;

        //
        // txtTimeLastValue
        //
        this.txtTimeLastValue.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTimeLastValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtTimeLastValue.Location = new System.Drawing.Point(250, 119);
        this.txtTimeLastValue.Name = "txtTimeLastValue";
        this.txtTimeLastValue.Size = new System.Drawing.Size(130, 20);
        this.txtTimeLastValue.TabIndex = 1;
        this.txtTimeLastValue.Text = "";
        this.txtTimeLastValue.ReadOnly = true;

        //
        // GroupBoxChannelStatistics
        //
        this.groupBoxChannelStatistic.Anchor = (
            (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
        this.groupBoxChannelStatistic.Controls.Add (this.lblRangeUnitChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.txtRangeChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblRangeUnitChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.txtRangeChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblRangeUnitChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.txtRangeChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblRangeUnitChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.txtRangeChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblRange);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMaximumUnitChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMinimumUnitChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblStandardDeviationUnitChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMeanValueUnitChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblCaptionChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMaximumChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMinimumChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.txtStandardDeviationChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMeanValueChanel4);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMaximumUnitChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMinimumUnitChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblStandardDeviationUnitChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMeanValueUnitChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblCaptionChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMaximumChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMinimumChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.txtStandardDeviationChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMeanValueChanel3);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMaximumUnitChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMinimumUnitChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblStandardDeviationUnitChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMeanValueUnitChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblCaptionChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMaximumChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMinimumChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.txtStandardDeviationChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMeanValueChanel2);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMaximumUnitChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMinimumUnitChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblStandardDeviationUnitChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMeanValueUnitChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblCaptionChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMaximumChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMinimumChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.txtStandardDeviationChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.txtMeanValueChanel1);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMaximum);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMinimum);
        this.groupBoxChannelStatistic.Controls.Add (this.lblStandardDeviation);
        this.groupBoxChannelStatistic.Controls.Add (this.lblMeanValue);
        this.groupBoxChannelStatistic.Location = new System.Drawing.Point(2, 168);
        this.groupBoxChannelStatistic.Name = "groupBoxChannelStatistic";
        // This uses the same rule as the overall group: page width minus 4, with X = 2. The group
        // starts at Y = 168, which is 8 px below the overall group ending at 8 + 152 = 160.
        this.groupBoxChannelStatistic.Size = new System.Drawing.Size(
            this.tpStatistics.Size.Width - 4, 215);
        this.groupBoxChannelStatistic.TabIndex = 1;
        this.groupBoxChannelStatistic.TabStop = false;
        this.groupBoxChannelStatistic.Text = "Kanalstatistik";

        //
        // lblMeanValue
        //
        this.lblMeanValue.Location = new System.Drawing.Point(16, 56);
        this.lblMeanValue.Name = "lblMeanValue";
        this.lblMeanValue.Size = new System.Drawing.Size(176, 16);
        this.lblMeanValue.TabIndex = 49;
        this.lblMeanValue.Text = "Mittelwert:";

        //
        // lblStandardDeviation
        //
        this.lblStandardDeviation.Location = new System.Drawing.Point(16, 88);
        this.lblStandardDeviation.Name = "lblStandardDeviation";
        this.lblStandardDeviation.Size = new System.Drawing.Size(176, 16);
        this.lblStandardDeviation.TabIndex = 48;
        this.lblStandardDeviation.Text = "Standardabweichung:";

        //
        // lblMinimum
        //
        this.lblMinimum.Location = new System.Drawing.Point(16, 120);
        this.lblMinimum.Name = "lblMinimum";
        this.lblMinimum.Size = new System.Drawing.Size(176, 16);
        this.lblMinimum.TabIndex = 47;
        this.lblMinimum.Text = "Minimum:";

        //
        // lblMaximum
        //
        this.lblMaximum.Location = new System.Drawing.Point(16, 152);
        this.lblMaximum.Name = "lblMaximum";
        this.lblMaximum.Size = new System.Drawing.Size(176, 16);
        this.lblMaximum.TabIndex = 46;
        this.lblMaximum.Text = "Maximum:";

        //
        // txtMeanValueChanel1
        //
        this.txtMeanValueChanel1.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtMeanValueChanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        // Boxes are 20 px high while row captions and unit labels are 16 px high. The labels
        // therefore sit 2 px lower than their box, at 56 against 54, to line up with the box text.
        this.txtMeanValueChanel1.Location = new System.Drawing.Point(200, 54);
        this.txtMeanValueChanel1.Name = "txtMeanValueChanel1";
        this.txtMeanValueChanel1.Size = new System.Drawing.Size(130, 20);
        this.txtMeanValueChanel1.TabIndex = 45;
        this.txtMeanValueChanel1.Text = "";
        this.txtMeanValueChanel1.ReadOnly = true;

        //
        // txtStandardDeviationChanel1
        //
        this.txtStandardDeviationChanel1.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtStandardDeviationChanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtStandardDeviationChanel1.Location = new System.Drawing.Point(200, 86);
        this.txtStandardDeviationChanel1.Name = "txtStandardDeviationChanel1";
        this.txtStandardDeviationChanel1.Size = new System.Drawing.Size(130, 20);
        this.txtStandardDeviationChanel1.TabIndex = 44;
        this.txtStandardDeviationChanel1.Text = "";
        this.txtStandardDeviationChanel1.ReadOnly = true;

        //
        // txtMinimumChanel1
        //
        this.txtMinimumChanel1.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtMinimumChanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMinimumChanel1.Location = new System.Drawing.Point(200, 118);
        this.txtMinimumChanel1.Name = "txtMinimumChanel1";
        this.txtMinimumChanel1.Size = new System.Drawing.Size(130, 20);
        this.txtMinimumChanel1.TabIndex = 43;
        this.txtMinimumChanel1.Text = "";
        this.txtMinimumChanel1.ReadOnly = true;

        //
        // txtMaximumChanel1
        //
        this.txtMaximumChanel1.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtMaximumChanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMaximumChanel1.Location = new System.Drawing.Point(200, 150);
        this.txtMaximumChanel1.Name = "txtMaximumChanel1";
        this.txtMaximumChanel1.Size = new System.Drawing.Size(130, 20);
        this.txtMaximumChanel1.TabIndex = 42;
        this.txtMaximumChanel1.Text = "";
        this.txtMaximumChanel1.ReadOnly = true;

        //
        // lblCaptionChanel1
        //
        this.lblCaptionChanel1.Location = new System.Drawing.Point(200, 24);
        this.lblCaptionChanel1.Name = "lblCaptionChanel1";
        this.lblCaptionChanel1.Size = new System.Drawing.Size(130, 16);
        this.lblCaptionChanel1.TabIndex = 41;
        this.lblCaptionChanel1.Text = "Füllstand";

        //
        // lblMeanValueUnitChanel1
        //
        this.lblMeanValueUnitChanel1.Location =
            new System.Drawing.Point(336, 56);
        this.lblMeanValueUnitChanel1.Name =
            "lblMeanValueUnitChanel1";
        this.lblMeanValueUnitChanel1.Size =
            new System.Drawing.Size(30, 16);
        // Unit labels are 30 px wide, so a unit ends at column + 166. For channel 4 that is 864 +
        // 30 = 894.
        this.lblMeanValueUnitChanel1.TabIndex = 40;
        this.lblMeanValueUnitChanel1.Text = "%";

        //
        // lblStandardDeviationUnitChanel1
        //
        this.lblStandardDeviationUnitChanel1.Location =
            new System.Drawing.Point(336, 88);
        this.lblStandardDeviationUnitChanel1.Name =
            "lblStandardDeviationUnitChanel1";
        this.lblStandardDeviationUnitChanel1.Size =
            new System.Drawing.Size(30, 16);
        this.lblStandardDeviationUnitChanel1.TabIndex = 39;
        this.lblStandardDeviationUnitChanel1.Text = "%";

        //
        // lblMinimumUnitChanel1
        //
        this.lblMinimumUnitChanel1.Location =
            new System.Drawing.Point(336, 120);
        this.lblMinimumUnitChanel1.Name =
            "lblMinimumUnitChanel1";
        this.lblMinimumUnitChanel1.Size =
            new System.Drawing.Size(30, 16);
        this.lblMinimumUnitChanel1.TabIndex = 38;
        this.lblMinimumUnitChanel1.Text = "%";

        //
        // lblMaximumUnitChanel1
        //
        this.lblMaximumUnitChanel1.Location =
            new System.Drawing.Point(336, 152);
        this.lblMaximumUnitChanel1.Name =
            "lblMaximumUnitChanel1";
        this.lblMaximumUnitChanel1.Size =
            new System.Drawing.Size(30, 16);
        this.lblMaximumUnitChanel1.TabIndex = 37;
        this.lblMaximumUnitChanel1.Text = "%";

        //
        // txtMeanValueChanel2
        //
        this.txtMeanValueChanel2.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMeanValueChanel2.BackColor = System.Drawing.Color.FromArgb(
            ((int)(((byte)(247)))),
            ((int)(((byte)(245)))),
            ((int)(((byte)(241)))));
        this.txtMeanValueChanel2.Location = new System.Drawing.Point(376, 54);
        this.txtMeanValueChanel2.Name = "txtMeanValueChanel2";
        this.txtMeanValueChanel2.Size = new System.Drawing.Size(130, 20);
        this.txtMeanValueChanel2.TabIndex = 36;
        this.txtMeanValueChanel2.Text = "";
        this.txtMeanValueChanel2.ReadOnly = true;

        #region OtherMeasurStatistic
        //
        // txtStandardDeviationChanel2
        //
        this.txtStandardDeviationChanel2.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtStandardDeviationChanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtStandardDeviationChanel2.Location = new System.Drawing.Point(376, 86);
        this.txtStandardDeviationChanel2.Name = "txtStandardDeviationChanel2";
        this.txtStandardDeviationChanel2.Size = new System.Drawing.Size(130, 20);
        this.txtStandardDeviationChanel2.TabIndex = 35;
        this.txtStandardDeviationChanel2.Text = "";
        this.txtStandardDeviationChanel2.ReadOnly = true;

        //
        // txtMinimumChanel2
        //
        this.txtMinimumChanel2.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMinimumChanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMinimumChanel2.Location = new System.Drawing.Point(376, 118);
        this.txtMinimumChanel2.Name = "txtMinimumChanel2";
        this.txtMinimumChanel2.Size = new System.Drawing.Size(130, 20);
        this.txtMinimumChanel2.TabIndex = 34;
        this.txtMinimumChanel2.Text = "";
        this.txtMinimumChanel2.ReadOnly = true;

        //
        // txtMaximumChanel2
        //
        this.txtMaximumChanel2.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMaximumChanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMaximumChanel2.Location = new System.Drawing.Point(376, 150);
        this.txtMaximumChanel2.Name = "txtMaximumChanel2";
        this.txtMaximumChanel2.Size = new System.Drawing.Size(130, 20);
        this.txtMaximumChanel2.TabIndex = 33;
        this.txtMaximumChanel2.Text = "";
        this.txtMaximumChanel2.ReadOnly = true;

        //
        // lblCaptionChanel2
        //
        this.lblCaptionChanel2.Location = new System.Drawing.Point(376, 24);
        this.lblCaptionChanel2.Name = "lblCaptionChanel2";
        this.lblCaptionChanel2.Size = new System.Drawing.Size(130, 16);
        this.lblCaptionChanel2.TabIndex = 32;
        this.lblCaptionChanel2.Text = "Volumen";

        //
        // lblMeanValueUnitChanel2
        //
        this.lblMeanValueUnitChanel2.Location =
            new System.Drawing.Point(512, 56);
        this.lblMeanValueUnitChanel2.Name =
            "lblMeanValueUnitChanel2";
        this.lblMeanValueUnitChanel2.Size =
            new System.Drawing.Size(30, 16);
        this.lblMeanValueUnitChanel2.TabIndex = 31;
        this.lblMeanValueUnitChanel2.Text = "ton";

        //
        // lblStandardDeviationUnitChanel2
        //
        this.lblStandardDeviationUnitChanel2.Location =
            new System.Drawing.Point(512, 88);
        this.lblStandardDeviationUnitChanel2.Name =
            "lblStandardDeviationUnitChanel2";
        this.lblStandardDeviationUnitChanel2.Size =
            new System.Drawing.Size(30, 16);
        this.lblStandardDeviationUnitChanel2.TabIndex = 30;
        this.lblStandardDeviationUnitChanel2.Text = "ton";

        //
        // lblMinimumUnitChanel2
        //
        this.lblMinimumUnitChanel2.Location =
            new System.Drawing.Point(512, 120);
        this.lblMinimumUnitChanel2.Name =
            "lblMinimumUnitChanel2";
        this.lblMinimumUnitChanel2.Size =
            new System.Drawing.Size(30, 16);
        this.lblMinimumUnitChanel2.TabIndex = 29;
        this.lblMinimumUnitChanel2.Text = "ton";

        //
        // lblMaximumUnitChanel2
        //
        this.lblMaximumUnitChanel2.Location =
            new System.Drawing.Point(512, 152);
        this.lblMaximumUnitChanel2.Name =
            "lblMaximumUnitChanel2";
        this.lblMaximumUnitChanel2.Size =
            new System.Drawing.Size(30, 16);
        this.lblMaximumUnitChanel2.TabIndex = 28;
        this.lblMaximumUnitChanel2.Text = "ton";

        //
        // txtMeanValueChanel3
        //
        this.txtMeanValueChanel3.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMeanValueChanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMeanValueChanel3.Location = new System.Drawing.Point(552, 54);
        this.txtMeanValueChanel3.Name = "txtMeanValueChanel3";
        this.txtMeanValueChanel3.Size = new System.Drawing.Size(130, 20);
        this.txtMeanValueChanel3.TabIndex = 27;
        this.txtMeanValueChanel3.Text = "";
        this.txtMeanValueChanel3.ReadOnly = true;

        //
        // txtStandardDeviationChanel3
        //
        this.txtStandardDeviationChanel3.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtStandardDeviationChanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtStandardDeviationChanel3.Location = new System.Drawing.Point(552, 86);
        this.txtStandardDeviationChanel3.Name = "txtStandardDeviationChanel3";
        this.txtStandardDeviationChanel3.Size = new System.Drawing.Size(130, 20);
        this.txtStandardDeviationChanel3.TabIndex = 26;
        this.txtStandardDeviationChanel3.Text = "";
        this.txtStandardDeviationChanel3.ReadOnly = true;

        //
        // txtMinimumChanel3
        //
        this.txtMinimumChanel3.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMinimumChanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMinimumChanel3.Location = new System.Drawing.Point(552, 118);
        this.txtMinimumChanel3.Name = "txtMinimumChanel3";
        this.txtMinimumChanel3.Size = new System.Drawing.Size(130, 20);
        this.txtMinimumChanel3.TabIndex = 25;
        this.txtMinimumChanel3.Text = "";
        this.txtMinimumChanel3.ReadOnly = true;

        //
        // txtMaximumChanel3
        //
        this.txtMaximumChanel3.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMaximumChanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMaximumChanel3.Location = new System.Drawing.Point(552, 150);
        this.txtMaximumChanel3.Name = "txtMaximumChanel3";
        this.txtMaximumChanel3.Size = new System.Drawing.Size(130, 20);
        this.txtMaximumChanel3.TabIndex = 24;
        this.txtMaximumChanel3.Text = "";
        this.txtMaximumChanel3.ReadOnly = true;

        //
        // lblCaptionChanel3
        //
        this.lblCaptionChanel3.Location = new System.Drawing.Point(552, 24);
        this.lblCaptionChanel3.Name = "lblCaptionChanel3";
        this.lblCaptionChanel3.Size = new System.Drawing.Size(130, 16);
        this.lblCaptionChanel3.TabIndex = 23;
        this.lblCaptionChanel3.Text = "Durchfluß";

        //
        // lblMeanValueUnitChanel3
        //
        this.lblMeanValueUnitChanel3.Location =
            new System.Drawing.Point(688, 56);
        this.lblMeanValueUnitChanel3.Name =
            "lblMeanValueUnitChanel3";
        this.lblMeanValueUnitChanel3.Size =
            new System.Drawing.Size(30, 16);
        this.lblMeanValueUnitChanel3.TabIndex = 22;
        this.lblMeanValueUnitChanel3.Text = "l/min";

        //
        // lblStandardDeviationUnitChanel3
        //
        this.lblStandardDeviationUnitChanel3.Location =
            new System.Drawing.Point(688, 88);
        this.lblStandardDeviationUnitChanel3.Name =
            "lblStandardDeviationUnitChanel3";
        this.lblStandardDeviationUnitChanel3.Size =
            new System.Drawing.Size(30, 16);
        this.lblStandardDeviationUnitChanel3.TabIndex = 21;
        this.lblStandardDeviationUnitChanel3.Text = "l/min";

        //
        // lblMinimumUnitChanel3
        //
        this.lblMinimumUnitChanel3.Location =
            new System.Drawing.Point(688, 120);
        this.lblMinimumUnitChanel3.Name =
            "lblMinimumUnitChanel3";
        this.lblMinimumUnitChanel3.Size =
            new System.Drawing.Size(30, 16);
        this.lblMinimumUnitChanel3.TabIndex = 20;
        this.lblMinimumUnitChanel3.Text = "l/min";

        //
        // lblMaximumUnitChanel3
        //
        this.lblMaximumUnitChanel3.Location =
            new System.Drawing.Point(688, 152);
        this.lblMaximumUnitChanel3.Name =
            "lblMaximumUnitChanel3";
        this.lblMaximumUnitChanel3.Size =
            new System.Drawing.Size(30, 16);
        this.lblMaximumUnitChanel3.TabIndex = 19;
        this.lblMaximumUnitChanel3.Text = "l/min";

        //
        // txtMeanValueChanel4
        //
        this.txtMeanValueChanel4.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMeanValueChanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMeanValueChanel4.Location = new System.Drawing.Point(728, 54);
        this.txtMeanValueChanel4.Name = "txtMeanValueChanel4";
        this.txtMeanValueChanel4.Size = new System.Drawing.Size(130, 20);
        this.txtMeanValueChanel4.TabIndex = 18;
        this.txtMeanValueChanel4.Text = "";
        this.txtMeanValueChanel4.ReadOnly = true;

        //
        // txtStandardDeviationChanel4
        //
        this.txtStandardDeviationChanel4.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtStandardDeviationChanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtStandardDeviationChanel4.Location = new System.Drawing.Point(728, 86);
        this.txtStandardDeviationChanel4.Name = "txtStandardDeviationChanel4";
        this.txtStandardDeviationChanel4.Size = new System.Drawing.Size(130, 20);
        this.txtStandardDeviationChanel4.TabIndex = 17;
        this.txtStandardDeviationChanel4.Text = "";
        this.txtStandardDeviationChanel4.ReadOnly = true;

        //
        // txtMinimumChanel4
        //
        this.txtMinimumChanel4.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMinimumChanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMinimumChanel4.Location = new System.Drawing.Point(728, 118);
        this.txtMinimumChanel4.Name = "txtMinimumChanel4";
        this.txtMinimumChanel4.Size = new System.Drawing.Size(130, 20);
        this.txtMinimumChanel4.TabIndex = 16;
        this.txtMinimumChanel4.Text = "";
        this.txtMinimumChanel4.ReadOnly = true;

        //
        // txtMaximumChanel4
        //
        this.txtMaximumChanel4.HAlignment =
            DevExpress.Utils.HorzAlignment.Far;
        this.txtMaximumChanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtMaximumChanel4.Location = new System.Drawing.Point(728, 150);
        this.txtMaximumChanel4.Name = "txtMaximumChanel4";
        this.txtMaximumChanel4.Size = new System.Drawing.Size(130, 20);
        this.txtMaximumChanel4.TabIndex = 15;
        this.txtMaximumChanel4.Text = "";
        this.txtMaximumChanel4.ReadOnly = true;

        //
        // lblCaptionChanel4
        //
        this.lblCaptionChanel4.Location = new System.Drawing.Point(728, 24);
        this.lblCaptionChanel4.Name = "lblCaptionChanel4";
        this.lblCaptionChanel4.Size = new System.Drawing.Size(130, 16);
        this.lblCaptionChanel4.TabIndex = 14;
        this.lblCaptionChanel4.Text = "Temperatur";

        //
        // lblMeanValueUnitChanel4
        //
        this.lblMeanValueUnitChanel4.Location =
            new System.Drawing.Point(864, 56);
        this.lblMeanValueUnitChanel4.Name =
            "lblMeanValueUnitChanel4";
        this.lblMeanValueUnitChanel4.Size =
            new System.Drawing.Size(30, 16);
        this.lblMeanValueUnitChanel4.TabIndex = 13;
        this.lblMeanValueUnitChanel4.Text = "C°";

        //
        // lblStandardDeviationUnitChanel4
        //
        this.lblStandardDeviationUnitChanel4.Location =
            new System.Drawing.Point(864, 88);
        this.lblStandardDeviationUnitChanel4.Name =
            "lblStandardDeviationUnitChanel4";
        this.lblStandardDeviationUnitChanel4.Size =
            new System.Drawing.Size(30, 16);
        this.lblStandardDeviationUnitChanel4.TabIndex = 12;
        this.lblStandardDeviationUnitChanel4.Text = "C°";

        //
        // lblMinimumUnitChanel4
        //
        this.lblMinimumUnitChanel4.Location =
            new System.Drawing.Point(864, 120);
        this.lblMinimumUnitChanel4.Name =
            "lblMinimumUnitChanel4";
        this.lblMinimumUnitChanel4.Size =
            new System.Drawing.Size(30, 16);
        this.lblMinimumUnitChanel4.TabIndex = 11;
        this.lblMinimumUnitChanel4.Text = "C°";

        //
        // lblMaximumUnitChanel4
        //
        this.lblMaximumUnitChanel4.Location =
            new System.Drawing.Point(864, 152);
        this.lblMaximumUnitChanel4.Name =
            "lblMaximumUnitChanel4";
        this.lblMaximumUnitChanel4.Size =
            new System.Drawing.Size(30, 16);
        this.lblMaximumUnitChanel4.TabIndex = 10;
        this.lblMaximumUnitChanel4.Text = "C°";
        #endregion
        
        //
        // lblRange
        //
        this.lblRange.Location = new System.Drawing.Point(16, 184);
        this.lblRange.Name = "lblRange";
        this.lblRange.Size = new System.Drawing.Size(176, 16);
        this.lblRange.TabIndex = 9;
        this.lblRange.Text = "Range:";

        //
        // txtRangeChanel1
        //
        this.txtRangeChanel1.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        // The range row at Y = 182 ends at 202, inside the 215 px height of the group. A further
        // row at the 32 px step would need the group height raised.
        this.txtRangeChanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtRangeChanel1.Location = new System.Drawing.Point(200, 182);
        this.txtRangeChanel1.Name = "txtRangeChanel1";
        this.txtRangeChanel1.Size = new System.Drawing.Size(130, 20);
        this.txtRangeChanel1.TabIndex = 8;
        this.txtRangeChanel1.Text = "";
        this.txtRangeChanel1.ReadOnly = true;

        //
        // lblRangeUnitChanel1
        //
        this.lblRangeUnitChanel1.Location = new System.Drawing.Point(336, 184);
        this.lblRangeUnitChanel1.Name = "lblRangeUnitChanel1";
        this.lblRangeUnitChanel1.Size = new System.Drawing.Size(30, 16);
        this.lblRangeUnitChanel1.TabIndex = 7;
        this.lblRangeUnitChanel1.Text = "%";

        //
        // txtRangeChanel2
        //
        this.txtRangeChanel2.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtRangeChanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtRangeChanel2.Location = new System.Drawing.Point(376, 182);
        this.txtRangeChanel2.Name = "txtRangeChanel2";
        this.txtRangeChanel2.Size = new System.Drawing.Size(130, 20);
        this.txtRangeChanel2.TabIndex = 6;
        this.txtRangeChanel2.Text = "";
        this.txtRangeChanel2.ReadOnly = true;

        //
        // lblRangeUnitChanel2
        //
        this.lblRangeUnitChanel2.Location = new System.Drawing.Point(512, 184);
        this.lblRangeUnitChanel2.Name = "lblRangeUnitChanel2";
        this.lblRangeUnitChanel2.Size = new System.Drawing.Size(30, 16);
        this.lblRangeUnitChanel2.TabIndex = 5;
        this.lblRangeUnitChanel2.Text = "ton";

        //
        // txtRangeChanel3
        //
        this.txtRangeChanel3.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtRangeChanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtRangeChanel3.Location = new System.Drawing.Point(552, 182);
        this.txtRangeChanel3.Name = "txtRangeChanel3";
        this.txtRangeChanel3.Size = new System.Drawing.Size(130, 20);
        this.txtRangeChanel3.TabIndex = 4;
        this.txtRangeChanel3.Text = "";
        this.txtRangeChanel3.ReadOnly = true;

        //
        // lblRangeUnitChanel3
        //
        this.lblRangeUnitChanel3.Location = new System.Drawing.Point(688, 184);
        this.lblRangeUnitChanel3.Name = "lblRangeUnitChanel3";
        this.lblRangeUnitChanel3.Size = new System.Drawing.Size(30, 16);
        this.lblRangeUnitChanel3.TabIndex = 3;
        this.lblRangeUnitChanel3.Text = "l/min";

        //
        // txtRangeChanel4
        //
        this.txtRangeChanel4.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtRangeChanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
        this.txtRangeChanel4.Location = new System.Drawing.Point(728, 182);
        this.txtRangeChanel4.Name = "txtRangeChanel4";
        this.txtRangeChanel4.Size = new System.Drawing.Size(130, 20);
        this.txtRangeChanel4.TabIndex = 2;
        this.txtRangeChanel4.Text = "";
        this.txtRangeChanel4.ReadOnly = true;

        //
        // lblRangeUnitChanel4
        //
        this.lblRangeUnitChanel4.Location = new System.Drawing.Point(864, 184);
        this.lblRangeUnitChanel4.Name = "lblRangeUnitChanel4";
        this.lblRangeUnitChanel4.Size = new System.Drawing.Size(30, 16);
        this.lblRangeUnitChanel4.TabIndex = 1;
        this.lblRangeUnitChanel4.Text = "C°";

        #endregion

        //
        // HistoROMForm
        //
        this.Controls.Add (this.tcHistoROM);
        this.Controls.Add (this.cmbMessages);
        this.Controls.Add (this.gbVisibilityEvents);
        this.Controls.Add (this.gbNavigation);
        this.Controls.Add (this.gbVisibilityMeasuredValue);
        this.Controls.Add (this.gbCursorData);
        // Turning off the default look-and-feel lets this control use its own look-and-feel
        // settings instead of the application-wide ones.
        this.LookAndFeel.UseDefaultLookAndFeel = false;
        this.Name = "HistoROMForm";
        // This is the starting size, and the positions above are laid out against it. Its 1016 px
        // width equals the width of tcHistoROM and cmbMessages, and its 760 px height leaves room
        // below the message box at 717.
        this.Size = new System.Drawing.Size(1016, 760);
        // Index 0 is the front of the z-order. Wherever tcHistoROM overlaps a sibling added above,
        // it is drawn on top and takes the mouse input there.
        this.Controls.SetChildIndex (this.tcHistoROM, 0);
        // Each EndInit comes before the ResumeLayout of the same control, keeping the release
        // sequence in line with the suspend sequence at the top.
        this.tcHistoROM.EndInit ();
        this.tcHistoROM.ResumeLayout (false);
        this.gbCursorData.EndInit ();
        this.gbCursorData.ResumeLayout (false);
        this.gbNavigation.EndInit ();
        this.gbNavigation.ResumeLayout (false);
        this.gbVisibilityMeasuredValue.EndInit ();
        this.gbVisibilityMeasuredValue.ResumeLayout (false);
        this.filterMeasureList.EndInit ();
        this.gbVisibilityEvents.EndInit ();
        this.gbVisibilityEvents.ResumeLayout (false);
        this.filterEventList.EndInit ();
        this.tpEventlist.ResumeLayout (false);
        this.tpMeasuredValue.ResumeLayout (false);
        this.tpStatistics.ResumeLayout (false);
        this.tpOptions.ResumeLayout (false);
        this.groupBoxChannelStatistic.ResumeLayout (false);
        this.groupBoxOverallStatistic.ResumeLayout (false);
        // Passing false resumes without forcing an immediate layout pass, so the pending layout
        // runs on the next layout event rather than here.
        this.ResumeLayout (false);
        }

        #endregion

        #endregion
	}
}
