/*
 * Lays out the form's collapsible footer groups, builds the diagram and event-list child controls
 * and binds every named child control to a view model on RootView. The left (gbNavigation), middle
 * (gbVisibilityMeasuredValue) and right (gbVisibilityEvents) groups sit in a row after
 * gbCursorData. CollapseGroup and ExpandGroup size and position each group in pixels and then
 * register it with the layout manager using running sums of the HorzFooterArray percentages. When
 * the middle or right group changes, its left neighbour is laid out again, so each group's width
 * follows its right neighbour's new left edge. InitializeEHComponent must run after the tab pages
 * exist, because it creates the diagram and event list before attaching views.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using LORVINOR.CoDIA.Base.GUI;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;

using CoDIA.Extension.DataTypes;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    public partial class HistoROMForm : DtmFormControl
    {
        #region private Methods

        /// <summary>
        /// Collapses the group.
        /// </summary>
        /// <param name="group">The group.</param>
        private void CollapseGroup(ICollapsibleGroupControl group)
        {
            // Pixel spacing kept between adjacent footer groups; ExpandGroup uses the same value.
            const int gap = 4;
            UInt32 index;

            // left collapse
            if (group.Equals(gbNavigation))
            {
                // The measured-value group is the right neighbour of the navigation group, so its
                // left edge, converted from screen to form client coordinates, is the anchor for
                // the collapsed navigation strip.
                Rectangle rootTocRect = gbVisibilityMeasuredValue.RectangleToScreen(gbVisibilityMeasuredValue.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                // Right-aligns the collapsed strip against its neighbour with the gap in between.
                // For example, a neighbour left edge of 700 and a MinCollapsedWidth of 24 put the
                // strip at x = 700 - 4 - 24 = 672.
                gbNavigation.Location = new Point(rootTocRect.Left - gap - gbNavigation.MinCollapsedWidth, gbNavigation.Location.Y);
                gbNavigation.Size = new Size(gbNavigation.MinCollapsedWidth, gbNavigation.Size.Height);

                // The navigation bounds are read back after moving it so that the cursor-data
                // group can be stretched into the space it freed.
                Rectangle rect = gbNavigation.RectangleToScreen(gbNavigation.ClientRectangle);
                rect = RectangleToClient(rect);
                // Cursor data fills from its own left edge up to MARGIN before the collapsed
                // navigation strip.
                gbCursorData.Width = rect.Left - MARGIN - gbCursorData.Location.X;

                index = 0; 
                // Cursor data takes over the navigation percentage and also the percentage of
                // every collapsed group to its right. It takes the events share only if the
                // measured-value group is collapsed as well. With example values {40, 30, 15, 15},
                // measured-value collapsed and events expanded, the span is 40 + 30 + 15 = 85.
                UInt32 offset = HorzFooterArray[0] + HorzFooterArray[1];
                if (gbVisibilityMeasuredValue.IsCollapsed)
                {
                    offset += HorzFooterArray[2];
                    if (gbVisibilityEvents.IsCollapsed)
                    {
                        offset += HorzFooterArray[3];
                    }
                }
                // Start index 0 with end index + offset; the navigation entry below starts where
                // this span ends.
                this.AddToLayoutMgr(gbCursorData, index, 100, index + offset, 100);

                // Navigation starts at the same summed percentage where cursor data ends (85 in
                // the example above).
                index = index + HorzFooterArray[0] + HorzFooterArray[1];
                if (gbVisibilityMeasuredValue.IsCollapsed)
                {
                    index += HorzFooterArray[2];
                    if (gbVisibilityEvents.IsCollapsed)
                    {
                        index += HorzFooterArray[3];
                    }
                }
                // Start and end are equal, so the collapsed navigation group gets no percentage
                // share and keeps its fixed collapsed width.
                this.AddToLayoutMgr(gbNavigation, index, 100, index, 100);
                return;
            }

            // middle collapse
            if (group.Equals(gbVisibilityMeasuredValue))
            {
                // The events group is the right neighbour of the middle group, so its left edge
                // anchors the collapsed measured-value strip.
                Rectangle rootTocRect = gbVisibilityEvents.RectangleToScreen(gbVisibilityEvents.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                gbVisibilityMeasuredValue.Location = new Point(rootTocRect.Left - gap - gbVisibilityMeasuredValue.MinCollapsedWidth, gbVisibilityMeasuredValue.Location.Y);
                gbVisibilityMeasuredValue.Size = new Size(gbVisibilityMeasuredValue.MinCollapsedWidth, gbVisibilityMeasuredValue.Size.Height);
                // The middle group has moved, so navigation is laid out again in its current
                // state. Both branches size navigation against the measured-value group's new left
                // edge, and neither branch calls back into the middle or right group.
                if (gbNavigation.IsCollapsed)
                {
                    this.CollapseGroup(gbNavigation);
                }
                else
                {
                    this.ExpandGroup(gbNavigation, false);
                }

                // The zero-width layout slot of the collapsed middle group sits after cursor data,
                // navigation and its own share. It also sits after the events share when events is
                // collapsed too.
                index = HorzFooterArray[0] + HorzFooterArray[1] + HorzFooterArray[2];
                if (gbVisibilityEvents.IsCollapsed)
                {
                    index += HorzFooterArray[3];
                }
                this.AddToLayoutMgr(gbVisibilityMeasuredValue, index, 100, index, 100);
                return;
            }

            // right collapse
            if (group.Equals(gbVisibilityEvents))
            {
                // Unlike the other two cases, the right group is anchored to its own right edge,
                // because nothing lies to its right.
                Rectangle rootTocRect = gbVisibilityEvents.RectangleToScreen(gbVisibilityEvents.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                // Keeps the right edge fixed and shrinks leftwards to the collapsed width.
                gbVisibilityEvents.Location = new Point(rootTocRect.Right - gbVisibilityEvents.MinCollapsedWidth, gbVisibilityEvents.Location.Y);
                gbVisibilityEvents.Size = new Size(gbVisibilityEvents.MinCollapsedWidth, gbVisibilityEvents.Size.Height);
                // Re-laying the middle group in its current state also re-lays navigation inside
                // that call. This gives a right-to-left chain: events, then measured-value, then
                // navigation.
                if (gbVisibilityMeasuredValue.IsCollapsed)
                {
                    this.CollapseGroup(gbVisibilityMeasuredValue);
                }
                else
                {
                    this.ExpandGroup(gbVisibilityMeasuredValue, false);
                }

                // The collapsed events slot sits at the sum of all four percentages, so it has
                // zero width at the far end.
                index = HorzFooterArray[0] + HorzFooterArray[1] + HorzFooterArray[2] + HorzFooterArray[3];
                this.AddToLayoutMgr(gbVisibilityEvents, index, 100, index, 100);
            }
        }
        /// <summary>
        /// Expands the group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        private void ExpandGroup(ICollapsibleGroupControl group, bool active)
        {
            // Matches the gap used in CollapseGroup so that collapsed and expanded layouts line
            // up.
            const int gap = 4;
            UInt32 index;
            UInt32 offset;

            // left expand
            if (group.Equals(gbNavigation))
            {
                // active is true only when the user expanded this group directly. Cascaded calls
                // from the middle group pass false and keep cursor data's current width.
                if (active)
                {
                    // Resets cursor data to its own percentage of the form width minus the gap.
                    // For example, a Width of 1000 with HorzFooterArray[0] = 40 gives 400 - 4 =
                    // 396 pixels.
                    gbCursorData.Width = (Width * (int)HorzFooterArray[0]) / 100 - gap;
                }
                // Navigation starts one gap after cursor data's right edge in form client
                // coordinates.
                Rectangle rect = gbCursorData.RectangleToScreen(gbCursorData.ClientRectangle);
                rect = RectangleToClient(rect);
                gbNavigation.Location = new Point(rect.Right + gap, gbNavigation.Location.Y);

                // Navigation then stretches to one gap before the measured-value group, whatever
                // that group's state is.
                Rectangle rootTocRect = gbVisibilityMeasuredValue.RectangleToScreen(gbVisibilityMeasuredValue.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                gbNavigation.Width = rootTocRect.Left - gap - gbNavigation.Location.X;

                // Cursor data gets exactly its own share from 0 to HorzFooterArray[0]. When
                // navigation is expanded, cursor data no longer absorbs any space to its right.
                index = 0;
                offset = HorzFooterArray[0];
                this.AddToLayoutMgr(gbCursorData, index, 100, index + offset, 100);
                
                // The expanded navigation group absorbs the shares of collapsed groups to its
                // right, using the same nesting rule that CollapseGroup applies to cursor data.
                index = index + offset;
                offset = HorzFooterArray[1];
                if (gbVisibilityMeasuredValue.IsCollapsed)
                {
                    offset += HorzFooterArray[2];
                    if (gbVisibilityEvents.IsCollapsed)
                    {
                        offset += HorzFooterArray[3];
                    }
                }
                // With example values {40, 30, 15, 15} and only the events group collapsed,
                // navigation spans from 40 to 70. Events is counted only if measured-value is
                // collapsed too.
                this.AddToLayoutMgr(gbNavigation, index, 100, index + offset, 100);
                return;
            }

            // middle expand
            if (group.Equals(gbVisibilityMeasuredValue))
            {
                // The events group's left edge is the right-hand limit for the expanded middle
                // group.
                Rectangle rootTocRect = gbVisibilityEvents.RectangleToScreen(gbVisibilityEvents.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                // On a direct expand, the left edge comes from the middle group's percentage,
                // measured back from the events group. On a cascaded expand, the middle group just
                // follows navigation.
                if (active)
                {
                    if (gbVisibilityEvents.IsCollapsed)
                    {
                        // With events collapsed, the middle group also takes the events
                        // percentage. For example, a Width of 1000 with shares 15 and 15 and an
                        // events left edge of 960 gives 960 - 4 - 300 = 656.
                        gbVisibilityMeasuredValue.Location = new Point(rootTocRect.Left - gap - ((Width * (int)(HorzFooterArray[2] + HorzFooterArray[3])) / 100), gbVisibilityMeasuredValue.Location.Y);
                    }
                    else
                    {
                        gbVisibilityMeasuredValue.Location = new Point(rootTocRect.Left - gap - ((Width * (int)HorzFooterArray[2]) / 100), gbVisibilityMeasuredValue.Location.Y);
                    }
                }
                else
                {
                    // In the cascaded case, the middle group starts one gap after navigation's
                    // current right edge.
                    Rectangle rect = gbNavigation.RectangleToScreen(gbNavigation.ClientRectangle);
                    rect = RectangleToClient(rect);
                    gbVisibilityMeasuredValue.Location = new Point(rect.Right + gap, gbVisibilityMeasuredValue.Location.Y);
                }

                // The events bounds are read again before the width is set, so the width ends one
                // gap before the events group.
                rootTocRect = gbVisibilityEvents.RectangleToScreen(gbVisibilityEvents.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                gbVisibilityMeasuredValue.Width = rootTocRect.Left - gap - gbVisibilityMeasuredValue.Location.X;

                // Navigation is laid out again against the middle group's new left edge. On a
                // direct expand this shrinks navigation to make room.
                if (gbNavigation.IsCollapsed)
                {
                    this.CollapseGroup(gbNavigation);
                }
                else
                {
                    this.ExpandGroup(gbNavigation, false);
                }

                // The middle group covers its own share from HorzFooterArray[0] +
                // HorzFooterArray[1], and also the events share when events is collapsed.
                offset = HorzFooterArray[2];
                index = HorzFooterArray[0] + HorzFooterArray[1];
                if (gbVisibilityEvents.IsCollapsed)
                {
                    offset += HorzFooterArray[3];
                }
                this.AddToLayoutMgr(gbVisibilityMeasuredValue, index, 100, index + offset, 100);
                return;
            }

            // right expand
            if (group.Equals(gbVisibilityEvents))
            {
                // The events group keeps its current right edge and grows leftwards from it.
                Rectangle rootTocRect = gbVisibilityEvents.RectangleToScreen(gbVisibilityEvents.ClientRectangle);
                rootTocRect = RectangleToClient(rootTocRect);
                // The left edge is the right edge minus the events percentage of the form width,
                // plus the gap. For example, a right edge of 990, a Width of 1000 and a share of
                // 15 give 990 - 150 + 4 = 844.
                gbVisibilityEvents.Location = new Point(rootTocRect.Right - (Width * (int)HorzFooterArray[3]) / 100 + gap, gbVisibilityEvents.Location.Y);
                gbVisibilityEvents.Width = rootTocRect.Right - gbVisibilityEvents.Location.X;
                // Lays out the middle group against the events group's new left edge. A cascaded
                // expand there also lays out navigation again.
                if (gbVisibilityMeasuredValue.IsCollapsed)
                {
                    this.CollapseGroup(gbVisibilityMeasuredValue);
                }
                else
                {
                    this.ExpandGroup(gbVisibilityMeasuredValue, false);
                }

                // The expanded events slot runs from the sum of the first three shares to the sum
                // of all four.
                index = HorzFooterArray[0] + HorzFooterArray[1] + HorzFooterArray[2];
                this.AddToLayoutMgr(gbVisibilityEvents, index, 100, index + HorzFooterArray[3], 100);
            }
        }
        /// <summary>
        /// Initializes the HistoROM components.
        /// </summary>
        private void InitializeEHComponent()
        {
            #region Enter
            // Each entry point in this file logs its own method name through reflection.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name)); 
            #endregion

            // Both child controls must exist before the diagramControl and deviceEventListControl
            // AttachView calls below. Otherwise those fields would not yet refer to these new
            // instances.
            CreateEventList();
            CreateHistoRom();

            // Each AttachView call binds a control to the view model with the given name on
            // RootView. The third argument names an area string shared by related controls, or
            // String.Empty.
            diagramControl.AttachView(RootView, "DiagramViewModel", "AreaOCP", false);

            deviceEventListControl.AttachView(RootView, "EventListViewModel", "AreaOCP", false);

            // The tab control and its tab pages bind to view-model names ending in "Ref", and
            // these calls all pass false as the last argument.
            tcHistoROM.AttachView(RootView, "tcHistoROMViewModelRef", String.Empty, false);

            //Tab Überschriften
            tpEventlist.AttachView(RootView, "tpEventlistViewModelRef", String.Empty, false);
            tpMeasuredValue.AttachView(RootView, "tpMeasuredValueViewModelRef", String.Empty, false);
            tpStatistics.AttachView(RootView, "tpStatisticsViewModelRef", String.Empty, false);
            tpOptions.AttachView(RootView, "tpOptionsViewModelRef", "AreaSoftwareActivation", false);

            //Visibility
            gbVisibilityMeasuredValue.AttachView(RootView, "GroupBoxVisibilityMeasuredValuesViewModel", "AreaOCP", true);
            // The collapsible footer groups bind with "AreaOCP", the same area string used by the
            // diagram and event list.
            gbVisibilityEvents.AttachView(RootView, "GroupBoxVisibilityEventsViewModel", "AreaOCP", true);

            //Cursor
            gbCursorData.AttachView(RootView, "GroupBoxCursorDataViewModel", "AreaOCP", true);
            // The cursor caption labels and the per-channel labels for cursor 1, cursor 2 and
            // their difference each bind to their own view model, following the label's name.
            LabelCursor1.AttachView(RootView, "LabelCursor1ViewModel", String.Empty, true);
            LabelCursor2.AttachView(RootView, "LabelCursor2ViewModel", String.Empty, true);
            LabelDiv.AttachView(RootView, "LabelDivViewModel", String.Empty, true);

            LabelChanel3Text.AttachView(RootView, "LabelChanel3TextViewModel", String.Empty, true);
            LabelChanel2Text.AttachView(RootView, "LabelChanel2TextViewModel", String.Empty, true);
            LabelChanel1Text.AttachView(RootView, "LabelChanel1TextViewModel", String.Empty, true);
            LabelChanel4Text.AttachView(RootView, "LabelChanel4TextViewModel", String.Empty, true);


            LabelCursor1Chanel4Text.AttachView(RootView, "LabelCursor1Chanel4TextViewModel", String.Empty, true);
            LabelCursor1Chanel1Text.AttachView(RootView, "LabelCursor1Chanel1TextViewModel", String.Empty, true);
            LabelCursor1Chanel2Text.AttachView(RootView, "LabelCursor1Chanel2TextViewModel", String.Empty, true);
            LabelCursor1Chanel3Text.AttachView(RootView, "LabelCursor1Chanel3TextViewModel", String.Empty, true);
            LabelCursor2Chanel4Text.AttachView(RootView, "LabelCursor2Chanel4TextViewModel", String.Empty, true);
            LabelCursor2Chanel1Text.AttachView(RootView, "LabelCursor2Chanel1TextViewModel", String.Empty, true);
            LabelCursor2Chanel2Text.AttachView(RootView, "LabelCursor2Chanel2TextViewModel", String.Empty, true);
            LabelCursor2Chanel3Text.AttachView(RootView, "LabelCursor2Chanel3TextViewModel", String.Empty, true);
            LabelDiffChanel4Text.AttachView(RootView, "LabelDiffChanel4TextViewModel", String.Empty, true); 
            LabelDiffChanel1Text.AttachView(RootView, "LabelDiffChanel1TextViewModel", String.Empty, true); 
            LabelDiffChanel2Text.AttachView(RootView, "LabelDiffChanel2TextViewModel", String.Empty, true); 
            LabelDiffChanel3Text.AttachView(RootView, "LabelDiffChanel3TextViewModel", String.Empty, true);

            // The date and time labels for the two cursors, their difference and the footer use
            // the same naming pattern.
            LabelDiffDateTimeText.AttachView(RootView, "LabelDiffDateTimeTextViewModel", String.Empty, true); 
            LabelCursor2DateTimeText.AttachView(RootView, "LabelCursor2DateTimeTextViewModel", String.Empty, true); 
            LabelCursor1DateTimeText.AttachView(RootView, "LabelCursor1DateTimeTextViewModel", String.Empty, true); 
            LabelFooterDateTimeText.AttachView(RootView, "LabelFooterDateTimeTextViewModel", String.Empty, true); 

            //Navigation
            gbNavigation.AttachView(RootView, "GroupBoxNavigationViewModel", "AreaOCP", true);
            // Each navigation caption label is paired with a matching "...Text" label, and the two
            // bind to separate view models.
            lblOperationhour.AttachView(RootView, "LabelOperationhourViewModel", String.Empty, true);
            lblOperationhourText.AttachView(RootView, "LabelOperationhourTextViewModel", String.Empty, true);
            lblDateTime.AttachView(RootView, "LabelDateTimeViewModel", String.Empty, true);
            lblDateTimeText.AttachView(RootView, "LabelDateTimeTextViewModel", String.Empty, true);
            lblDescription.AttachView(RootView, "LabelDescriptionViewModel", String.Empty, true);
            lblDescriptionText.AttachView(RootView, "LabelDescriptionTextViewModel", String.Empty, true);
            lblDescription1.AttachView(RootView, "LabelDescription1ViewModel", String.Empty, true);
            lblDescription1Text.AttachView(RootView, "LabelDescription1TextViewModel", String.Empty, true);
            lblDescription2.AttachView(RootView, "LabelDescription2ViewModel", String.Empty, true);
            lblDescription2Text.AttachView(RootView, "LabelDescription2TextViewModel", String.Empty, true);
            lblDescription3.AttachView(RootView, "LabelDescription3ViewModel", String.Empty, true);
            lblDescription3Text.AttachView(RootView, "LabelDescription3TextViewModel", String.Empty, true);

            //Filter
            filterMeasureList.AttachView(RootView, "filterMeasureViewModelRef", "AreaValueFilter", false);
            // The two filter controls use their own area strings, "AreaValueFilter" and
            // "AreaEventFilter", instead of the shared "AreaOCP".
            filterEventList.AttachView(RootView, "filterEventsViewModelRef", "AreaEventFilter", false);

            //Combobox Messages
            cmbMessages.AttachView(RootView, "MessagesListViewModel", String.Empty, false);

            //Statistic
            groupBoxChannelStatistic.AttachView(RootView, "GroupBoxChannelStatisticViewModel", "AreaTabStatistic", true);
            // Both statistic group boxes share the "AreaTabStatistic" area string.
            groupBoxOverallStatistic.AttachView(RootView, "GroupBoxOverallStatisticViewModel", "AreaTabStatistic", true);


            // The overall statistics have captions (lbl..., last argument true) and value boxes
            // (txt..., last argument false).
            lblNumberValuesPerChannel.AttachView(RootView, "LabelNumberValuesPerChannelViewModel", String.Empty, true);
            lblLoggingInterval.AttachView(RootView, "LabelLoggingIntervalViewModel", String.Empty, true);
            lblLoggingIntervalUnit.AttachView(RootView, "LabelLoggingIntervalUnitViewModel", String.Empty, true);
            lblTimeFirstValue.AttachView(RootView, "LabelTimeFirstValueViewModel", String.Empty, true);
            lblTimeLastValue.AttachView(RootView, "LabelTimeLastValueViewModel", String.Empty, true);
            // The text boxes in this file all pass false as the last argument, and the labels all
            // pass true.
            txtNumberValuesPerChannel.AttachView(RootView, "TextNumberValuesPerChannelViewModel", String.Empty, false);
            txtLoggingInterval.AttachView(RootView, "TextLoggingIntervalViewModel", String.Empty, false);
            txtTimeFirstValue.AttachView(RootView, "TextTimeFirstValueViewModel", String.Empty, false);
            txtTimeLastValue.AttachView(RootView, "TextTimeLastValueViewModel", String.Empty, false);



            // The per-channel statistics below form a grid for channels 1 to 4. Each row has a
            // caption label, a unit label per channel and a value box per channel, and each row
            // has its own view-model names.
            lblCaptionChanel1.AttachView(RootView, "LabelCaptionChanel1ViewModel", String.Empty, true);
            lblCaptionChanel2.AttachView(RootView, "LabelCaptionChanel2ViewModel", String.Empty, true);
            lblCaptionChanel3.AttachView(RootView, "LabelCaptionChanel3ViewModel", String.Empty, true);
            lblCaptionChanel4.AttachView(RootView, "LabelCaptionChanel4ViewModel", String.Empty, true);

            // Minimum row: caption, four unit labels, four value boxes.
            lblMinimum.AttachView(RootView, "LabelMinimumViewModel", String.Empty, true);
            lblMinimumUnitChanel1.AttachView(RootView, "LabelMinimumUnitChanel1ViewModel", String.Empty, true);
            lblMinimumUnitChanel2.AttachView(RootView, "LabelMinimumUnitChanel2ViewModel", String.Empty, true);
            lblMinimumUnitChanel3.AttachView(RootView, "LabelMinimumUnitChanel3ViewModel", String.Empty, true);
            lblMinimumUnitChanel4.AttachView(RootView, "LabelMinimumUnitChanel4ViewModel", String.Empty, true);
            txtMinimumChanel1.AttachView(RootView, "TextMinimumChanel1ViewModel", String.Empty, false);
            txtMinimumChanel2.AttachView(RootView, "TextMinimumChanel2ViewModel", String.Empty, false);
            txtMinimumChanel3.AttachView(RootView, "TextMinimumChanel3ViewModel", String.Empty, false);
            txtMinimumChanel4.AttachView(RootView, "TextMinimumChanel4ViewModel", String.Empty, false);

            // Maximum row, with the same layout as the minimum row.
            lblMaximum.AttachView(RootView, "LabelMaximumViewModel", String.Empty, true);
            lblMaximumUnitChanel1.AttachView(RootView, "LabelMaximumUnitChanel1ViewModel", String.Empty, true);
            lblMaximumUnitChanel2.AttachView(RootView, "LabelMaximumUnitChanel2ViewModel", String.Empty, true);
            lblMaximumUnitChanel3.AttachView(RootView, "LabelMaximumUnitChanel3ViewModel", String.Empty, true);
            lblMaximumUnitChanel4.AttachView(RootView, "LabelMaximumUnitChanel4ViewModel", String.Empty, true);
            txtMaximumChanel1.AttachView(RootView, "TextMaximumChanel1ViewModel", String.Empty, false);
            txtMaximumChanel2.AttachView(RootView, "TextMaximumChanel2ViewModel", String.Empty, false);
            txtMaximumChanel3.AttachView(RootView, "TextMaximumChanel3ViewModel", String.Empty, false);
            txtMaximumChanel4.AttachView(RootView, "TextMaximumChanel4ViewModel", String.Empty, false);

            // Range row, with the same layout.
            lblRange.AttachView(RootView, "LabelRangeViewModel", String.Empty, true);
            lblRangeUnitChanel1.AttachView(RootView, "LabelRangeUnitChanel1ViewModel", String.Empty, true);
            lblRangeUnitChanel2.AttachView(RootView, "LabelRangeUnitChanel2ViewModel", String.Empty, true);
            lblRangeUnitChanel3.AttachView(RootView, "LabelRangeUnitChanel3ViewModel", String.Empty, true);
            lblRangeUnitChanel4.AttachView(RootView, "LabelRangeUnitChanel4ViewModel", String.Empty, true);
            txtRangeChanel1.AttachView(RootView, "TextRangeChanel1ViewModel", String.Empty, false);
            txtRangeChanel2.AttachView(RootView, "TextRangeChanel2ViewModel", String.Empty, false);
            txtRangeChanel3.AttachView(RootView, "TextRangeChanel3ViewModel", String.Empty, false);
            txtRangeChanel4.AttachView(RootView, "TextRangeChanel4ViewModel", String.Empty, false);
 
            // Standard deviation row, with the same layout.
            lblStandardDeviation.AttachView(RootView, "LabelStandardDeviationViewModel", String.Empty, true);
            lblStandardDeviationUnitChanel1.AttachView(RootView, "LabelStandardDeviationUnitChanel1ViewModel", String.Empty, true);
            lblStandardDeviationUnitChanel2.AttachView(RootView, "LabelStandardDeviationUnitChanel2ViewModel", String.Empty, true);
            lblStandardDeviationUnitChanel3.AttachView(RootView, "LabelStandardDeviationUnitChanel3ViewModel", String.Empty, true);
            lblStandardDeviationUnitChanel4.AttachView(RootView, "LabelStandardDeviationUnitChanel4ViewModel", String.Empty, true);
            txtStandardDeviationChanel1.AttachView(RootView, "TextStandardDeviationChanel1ViewModel", String.Empty, false);
            txtStandardDeviationChanel2.AttachView(RootView, "TextStandardDeviationChanel2ViewModel", String.Empty, false);
            txtStandardDeviationChanel3.AttachView(RootView, "TextStandardDeviationChanel3ViewModel", String.Empty, false);
            txtStandardDeviationChanel4.AttachView(RootView, "TextStandardDeviationChanel4ViewModel", String.Empty, false);
 
            // Mean value row, which is the last row of the grid.
            lblMeanValue.AttachView(RootView, "LabelMeanValueViewModel", String.Empty, true);
            lblMeanValueUnitChanel1.AttachView(RootView, "LabelMeanValueUnitChanel1ViewModel", String.Empty, true);
            lblMeanValueUnitChanel2.AttachView(RootView, "LabelMeanValueUnitChanel2ViewModel", String.Empty, true);
            lblMeanValueUnitChanel3.AttachView(RootView, "LabelMeanValueUnitChanel3ViewModel", String.Empty, true);
            lblMeanValueUnitChanel4.AttachView(RootView, "LabelMeanValueUnitChanel4ViewModel", String.Empty, true);
            txtMeanValueChanel1.AttachView(RootView, "TextMeanValueChanel1ViewModel", String.Empty, false);
            txtMeanValueChanel2.AttachView(RootView, "TextMeanValueChanel2ViewModel", String.Empty, false);
            txtMeanValueChanel3.AttachView(RootView, "TextMeanValueChanel3ViewModel", String.Empty, false);
            txtMeanValueChanel4.AttachView(RootView, "TextMeanValueChanel4ViewModel", String.Empty, false);
        }
        /// <summary>
        /// Creates the HistoROM.
        /// </summary>
        private void CreateHistoRom()
        {
            #region Enter
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name)); 
            #endregion

            // The parameterless form always builds a colour (non-monochrome) diagram.
            CreateHistoRom(false);

        }
        /// <summary>
        /// Creates the HistoROM.
        /// </summary>
        /// <param name="Monochrome">if set to <c>true</c> [monochrome].</param>
        private void CreateHistoRom(bool Monochrome)
        {
            #region Enter
            // Builds a new diagram control on each call and stores it in diagramControl.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name)); 
            #endregion

            // The control is added to the measured-value tab page before its properties are set,
            // so it is already parented when it is docked.
            diagramControl = new DiagramControl();
            tpMeasuredValue.Controls.Add(diagramControl);

            // Monochrome is set before any of the event handlers below are attached.
            diagramControl.Monochrome = Monochrome;
            diagramControl.Name = "HistoROM";
            diagramControl.TabIndex = 0;
            // The size is copied from the tab page, but DockStyle.Fill then makes the control
            // follow the page's size.
            diagramControl.Size = tpMeasuredValue.Size;
            diagramControl.Dock = DockStyle.Fill;


            // Routes scale-stripe wheel input, scale changes, left clicks on section content,
            // cursor moves and finished cursor drawing to this form's handlers.
            diagramControl.ScalestripeMouseWheel += new MouseEventHandler(OnScalestripeMouseWheel);
            diagramControl.ScaleManager.ScalesChanged += new ScaleManagerScalesChangedHandler(ScaleManager_ScalesChanged);
            diagramControl.SectionContentLeftClick += new DiagramControl.SectionContentLeftClickEventHandler(DiagramControl_SectionContentLeftClick);
            diagramControl.CursorManager.CursorPositionChanged += new CursorManagerCursorPositionChangedHandler(this.OnCursorPositionChanged);
            diagramControl.CursorManager.CursorsDrawn += new EventHandler(CursorManager_CursorDrawn);
        }

        /// <summary>
        /// Creates the event list.
        /// </summary>
        private void CreateEventList()
        {
            #region Enter
            // Creates the event list the same way the diagram is created: a new instance is stored
            // in deviceEventListControl and docked to fill its tab page.
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name)); 
            #endregion

            // A new instance is assigned to the field on each call, so the field refers to the
            // most recently created list.
            deviceEventListControl = new DeviceEventListControl();
            tpEventlist.Controls.Add(deviceEventListControl);

            deviceEventListControl.Name = "HistoROMEventList";
            deviceEventListControl.TabIndex = 0;
            // The initial size matches the tab page, and DockStyle.Fill keeps it matched
            // afterwards.
            deviceEventListControl.Size = tpEventlist.Size;

            deviceEventListControl.Dock = DockStyle.Fill;

            // Forwards clicks and DevExpress tree-list focus changes to this form's handlers.
            deviceEventListControl.Click += new EventHandler(deviceEventListControl_Click);
            deviceEventListControl.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(deviceEventListControl_FocusedNodeChanged);
        }
        /// <summary>
        /// Called when [scalestripe mouse wheel].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void OnScalestripeMouseWheel(object sender, MouseEventArgs e)
        {
            #region Enter
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

            // A null MouseEventArgs is rejected by the contract check before any zooming or
            // scrolling.
            DbC.RequireParameterNotNull(e); 
            #endregion

            // If no diagram view is available, the wheel event is ignored.
            DiagramView diagramview = this.GetDiagramView();
            if (diagramview != null)
            {
                // Zooming requires Control alone. Because this is an equality test, Ctrl together
                // with Shift or Alt falls through to scrolling.
                if (ModifierKeys == Keys.Control)
                {
                    // A positive Delta (wheel away from the user) zooms in. Zero or a negative
                    // Delta zooms out.
                    if (e.Delta > 0)
                    {
                        diagramview.ZoomIn((new PointF(e.X, e.Y)));
                    }
                    else
                    {
                        diagramview.ZoomOut((new PointF(e.X, e.Y)));
                    }
                }
                else if (e.Delta > 0)
                {
                    // Without Control, a positive Delta scrolls up, and zero or a negative Delta
                    // scrolls down. The mouse position is passed as a PointF in all four cases.
                    diagramview.ScrollUp(new PointF(e.X, e.Y));
                }
                else
                {
                    diagramview.ScrollDown(new PointF(e.X, e.Y));
                }
            }
        }

        private void RedrawFooter()
        {
            // The bottom of the tab control, in form client coordinates, is the top of the footer
            // strip that gets repainted.
            Rectangle TocRect = tcHistoROM.RectangleToScreen(tcHistoROM.ClientRectangle);
            TocRect = RectangleToClient(TocRect);
            int subHeight = TocRect.Bottom;
            // The strip height runs from the tab control's bottom to VisibleClientHeight. For
            // example, a bottom of 500 and a VisibleClientHeight of 560 give a 60-pixel strip
            // across the full form width.
            int TocHeight = VisibleClientHeight - subHeight;

            // The using block disposes the Region after use, because it holds a GDI resource.
            using (Region updateRegion = new Region(new Rectangle(ClientRectangle.Left, subHeight, Width, TocHeight)))
            {
                // Invalidate only marks the strip as dirty. Update then forces the pending paint
                // to run at once, before the method returns.
                Invalidate(updateRegion);
                Update();
            }
        }  
        #endregion
    }
}
