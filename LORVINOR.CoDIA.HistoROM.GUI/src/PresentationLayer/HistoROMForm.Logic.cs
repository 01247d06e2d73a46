/*
 * Lays out the navigation group's label and value rows in proportion to the group's width, and
 * passes user actions from the diagram, the event list and the two filter tree lists on to their
 * matching views. Each view is looked up afresh through RootView on every call, and a handler does
 * nothing when RootView is missing or the lookup fails. The collapse handler suspends layout,
 * collapses or expands the group, resumes layout and then redraws the footer. The node-changed
 * handlers wrap the node in click arguments and call the click handlers, so both paths end in the
 * same StateCheck call on the filter view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.Diagram;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.PresentationLayer.Layout;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using LORVINOR.CoDIA.HistoROM.Common.Data;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    /// <summary>
    /// HistoROMForm
    /// </summary>
    /// <generatedBy>Pro/CoDIA DtmForm Template</generatedBy>
    public partial class HistoROMForm : DtmFormControl
    {
        #region Constants

        /// <summary>Horizontal group array for footer</summary>
        private static uint[] HorzFooterArray = new uint[] { 36U, 25U, 20U, 19U };

        /// <summary>Filter Criteria group array</summary>
        private static uint[] HorzNavigationGroupArray = new uint[] { 60U, 40U };

        /// <summary>Horizontal group array for cursor information</summary>
        private static uint[] HorzCursorGroupArray = new uint[] { 32U, 20U, 20U, 28U };

        #endregion

        #region Private Methods

        /// <summary>
        /// Initiate navigation group layout with given x-Distane.
        /// </summary>
        /// <param name="xDistance"></param>
        private void InitiateNavigationGroupLayout(int xDistance)
        {
            //Expert Layout Definition - Begin
            Rectangle tempRect;
            // Left edge of the current row's label, in group client coordinates; it is reset to
            // zero before each row, so every label starts from the group's left side.
            int xPosLast = 0;

            // Running layout column. It holds percentages taken from HorzNavigationGroupArray, so
            // the label takes columns 0 to 60 and the value takes columns 60 to 100.
            uint col = 0;

            // Fixed pixel indent added to both the label and the value of every row.
            int xOffset = 6;
            // Every label and value gets the pixel height of one layout line as reported by
            // LayoutManager; only the Y position set in the designer is kept.
            int height = (int)LayoutManager.MapLinesToPixelNew(1f);

            // Start Time
            xPosLast = 0;
            // The label sits xOffset plus xDistance in from the left edge and keeps its designer Y
            // position, so the rows keep their vertical order.
            lblDateTime.Location = new Point(xPosLast + xOffset + xDistance, lblDateTime.Location.Y);
            // Label width is 60 percent of the group's client width, minus one xDistance on each
            // side and the indent. Multiplying before dividing keeps the integer math exact
            // enough; for example, a width of 400 and xDistance 4 give 400*60/100 - 8 - 6 = 226.
            lblDateTime.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblDateTime.RectangleToScreen(lblDateTime.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            // The value column starts one xDistance to the right of the label's measured right
            // edge. For example, a label at x 10 that is 226 wide ends at 236, so xPosLast becomes
            // 240 and the value is placed at 246.
            xPosLast = tempRect.Right + xDistance;
            lblDateTimeText.Location = new Point(xPosLast + xOffset, lblDateTimeText.Location.Y);
            // Value width is the remaining 40 percent minus one xDistance and the indent; for a
            // width of 400 and xDistance 4 that gives 160 - 4 - 6 = 150.
            lblDateTimeText.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);

            col = 0;
            // Registers the label with the group's layout manager so it can be placed again from
            // the same percentage columns when the group resizes.
            gbNavigation.AddToLayoutMgr(lblDateTime, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            // The value control is registered from column 60 up to 60 + 40, so the two controls of
            // a row together cover all 100 columns.
            gbNavigation.AddToLayoutMgr(lblDateTimeText, col, 100, col + HorzNavigationGroupArray[1], 100);

            // Operation Hour
            xPosLast = 0;
            // The operation hour row repeats the start time pattern exactly: same widths, same
            // gaps and same columns, only on different controls.
            lblOperationhour.Location = new Point(xPosLast + xOffset + xDistance, lblOperationhour.Location.Y);
            lblOperationhour.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblOperationhour.RectangleToScreen(lblOperationhour.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            xPosLast = tempRect.Right + xDistance;
            lblOperationhourText.Location = new Point(xPosLast + xOffset, lblOperationhourText.Location.Y);
            lblOperationhourText.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);

            // The column is reset so that this row's label starts again at column zero rather than
            // following on from the previous row.
            col = 0;
            gbNavigation.AddToLayoutMgr(lblOperationhour, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            gbNavigation.AddToLayoutMgr(lblOperationhourText, col, 100, col + HorzNavigationGroupArray[1], 100);

            // Description
            xPosLast = 0;
            // Description row, laid out with the same 60/40 split and the same offsets as the rows
            // above.
            lblDescription.Location = new Point(xPosLast + xOffset + xDistance, lblDescription.Location.Y);
            lblDescription.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblDescription.RectangleToScreen(lblDescription.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            xPosLast = tempRect.Right + xDistance;
            lblDescriptionText.Location = new Point(xPosLast + xOffset, lblDescriptionText.Location.Y);
            lblDescriptionText.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);

            col = 0;
            gbNavigation.AddToLayoutMgr(lblDescription, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            gbNavigation.AddToLayoutMgr(lblDescriptionText, col, 100, col + HorzNavigationGroupArray[1], 100);

            // Description Comb-Box 1
            xPosLast = 0;
            // The first of three combo-box description rows; each one uses the same computation,
            // so a change to the split or the offsets must be made in every block.
            lblDescription1.Location = new Point(xPosLast + xOffset + xDistance, lblDescription1.Location.Y);
            lblDescription1.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblDescription1.RectangleToScreen(lblDescription1.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            xPosLast = tempRect.Right + xDistance;
            lblDescription1Text.Location = new Point(xPosLast + xOffset, lblDescription1Text.Location.Y);
            lblDescription1Text.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);
            
            col = 0;
            gbNavigation.AddToLayoutMgr(lblDescription1, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            gbNavigation.AddToLayoutMgr(lblDescription1Text, col, 100, col + HorzNavigationGroupArray[1], 100);

            // Description Comb-Box 2
            xPosLast = 0;
            // The second combo-box description row; it has the same geometry and the same layout
            // manager columns as the first.
            lblDescription2.Location = new Point(xPosLast + xOffset + xDistance, lblDescription2.Location.Y);
            lblDescription2.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblDescription2.RectangleToScreen(lblDescription2.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            xPosLast = tempRect.Right + xDistance;
            lblDescription2Text.Location = new Point(xPosLast + xOffset, lblDescription2Text.Location.Y);
            lblDescription2Text.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);
            
            col = 0;
            gbNavigation.AddToLayoutMgr(lblDescription2, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            gbNavigation.AddToLayoutMgr(lblDescription2Text, col, 100, col + HorzNavigationGroupArray[1], 100);

            // Description Comb-Box 3
            xPosLast = 0;
            // The third combo-box description row; it is the last one the layout manager gets, so
            // rows added later need their own block here.
            lblDescription3.Location = new Point(xPosLast + xOffset + xDistance, lblDescription3.Location.Y);
            lblDescription3.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[0] / 100 - 2 * xDistance - xOffset, height);
            tempRect = lblDescription3.RectangleToScreen(lblDescription3.ClientRectangle); // transform control region to screen coordinates
            tempRect = gbNavigation.RectangleToClient(tempRect); // transform screen to container-PagingContainer coordinates
            xPosLast = tempRect.Right + xDistance;
            lblDescription3Text.Location = new Point(xPosLast + xOffset, lblDescription3Text.Location.Y);
            lblDescription3Text.Size = new Size(gbNavigation.ClientRectangle.Width * (int)HorzNavigationGroupArray[1] / 100 - xDistance - xOffset, height);
            
            col = 0;
            gbNavigation.AddToLayoutMgr(lblDescription3, col, 100, col + HorzNavigationGroupArray[0], 100);
            col += HorzNavigationGroupArray[0];
            gbNavigation.AddToLayoutMgr(lblDescription3Text, col, 100, col + HorzNavigationGroupArray[1], 100);

            //Expert Layout Definition - End
        }

        #endregion

        #region Private Method-for Data

        /// <summary>
        /// Get DiagramView.
        /// </summary>
        /// <returns>DiagramView</returns>
        private DiagramView GetDiagramView()
        {
            // Stays null if there is no RootView or if the view found for the diagram control is
            // not a DiagramView, because of the as cast.
            DiagramView diagramView = null;

            if (this.RootView != null)
            {
                // The view is found through the control instance it belongs to, so the diagram
                // control must already be bound to a view for this to return anything.
                diagramView = RootView.FindViewByComponent(this.diagramControl) as DiagramView;
            }

            return diagramView;
        }

        /// <summary>
        /// Get DeviceEventListView.
        /// </summary>
        /// <returns>DeviceEventListView</returns>
        private DeviceEventListView GetDeviceEventListView()
        {
            DeviceEventListView deviceEventListView = null;

            if (this.RootView != null)
            {
                // The lookup is keyed on the event list control; callers must handle null, because
                // an unbound control or a view of another type both give null.
                deviceEventListView = RootView.FindViewByComponent(this.deviceEventListControl) as DeviceEventListView;
            }

            return deviceEventListView;
        }

        /// <summary>
        /// Get FilterMeasureView.
        /// </summary>
        /// <returns>FilterListView</returns>
        private FilterListView GetFilterMeasureView()
        {
            FilterListView view = null;

            if (this.RootView != null)
            {
                // Keyed on the measure filter list. The measure and event getters both return
                // FilterListView and differ only in the control they pass in.
                view = RootView.FindViewByComponent(this.filterMeasureList) as FilterListView;
            }

            return view;
        }

        /// <summary>
        /// Get FilterEventView.
        /// </summary>
        /// <returns>FilterEventView</returns>
        private FilterListView GetFilterEventView()
        {
            FilterListView view = null;

            if (this.RootView != null)
            {
                // Same lookup as the measure getter, but on the event filter list control.
                view = RootView.FindViewByComponent(this.filterEventList) as FilterListView;
            }

            return view;
        }

        #endregion

        #region GUI Event Handlers

        /// <summary>
        /// Handle collapse group control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCollapseGroupControlButton(object sender, EventArgs e)
        {
            // Senders that do not implement ICollapsibleGroupControl are ignored entirely,
            // including the footer redraw.
            if (sender is ICollapsibleGroupControl)
            {
                ICollapsibleGroupControl collapsibleGroupControl = sender as ICollapsibleGroupControl;

                // Layout is suspended so that the size changes made by collapsing or expanding are
                // not laid out one at a time.
                this.SuspendLayout();

                // The group's IsCollapsed flag decides the action: when it is true CollapseGroup
                // is called, and otherwise the group is expanded.
                if (collapsibleGroupControl.IsCollapsed)
                {
                    CollapseGroup(collapsibleGroupControl);
                }
                else
                {
                    ExpandGroup(collapsibleGroupControl, true);
                }

                // Passing false resumes layout without forcing an immediate layout pass; the
                // footer is redrawn straight afterwards so it matches the new group sizes.
                this.ResumeLayout(false);

                RedrawFooter();
            }
        }

        /// <summary>
        /// On measure state imgage click.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">NodeClickEventArgs</param>
        private void OnMeasureStateImageClick(object sender, NodeClickEventArgs e)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // The event arguments must not be null; the contract check runs before e.Node is read.
            DbC.RequireParameterNotNull(e);

            // Only nodes whose Tag holds an ITreeListRepository take part; clicks on other nodes
            // are ignored.
            ITreeListRepository tlRep = e.Node.Tag as ITreeListRepository;

            if (tlRep != null)
            {
                FilterListView filterMeasureView = GetFilterMeasureView();

                if (filterMeasureView != null)
                {
                    // A node that has a parent passes that parent instead, so clicking a child
                    // acts on the node one level up; a root node passes itself.
                    filterMeasureView.StateCheck(e.Node.ParentNode == null ? e.Node : e.Node.ParentNode);
                }
            }
        }

        /// <summary>
        /// On event state imgage click.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">NodeClickEventArgs</param>
        private void OnEventStateImageClick(object sender, NodeClickEventArgs e)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // Same contract as the measure click handler, but the work goes to the event filter
            // view.
            DbC.RequireParameterNotNull(e);

            ITreeListRepository tlRep = e.Node.Tag as ITreeListRepository;

            if (tlRep != null)
            {
                FilterListView filterEventView = GetFilterEventView();

                if (filterEventView != null)
                {
                    // Applies the same parent-or-self rule as the measure handler, so both filter
                    // lists update the state of the group node.
                    filterEventView.StateCheck(e.Node.ParentNode == null ? e.Node : e.Node.ParentNode);
                }
            }
        }

        /// <summary>
        /// On event state nodechanged.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="node">TreeListNode</param>
        private void OnEventStateNodeChanged(object sender, TreeListNode node)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            DbC.RequireParameterNotNull(node);

            // The node is wrapped in NodeClickEventArgs with an empty point because the click
            // handler only reads e.Node; the click position plays no part.
            OnEventStateImageClick(sender, new NodeClickEventArgs(node, new Point()));
        }

        /// <summary>
        /// On measure state nodechanged.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="node">TreeListNode</param>
        private void OnMeasureStateNodeChanged(object sender, TreeListNode node)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            DbC.RequireParameterNotNull(node);

            // A node change in the measure list reuses the click path, so a keyboard change and an
            // image click give the same StateCheck result.
            OnMeasureStateImageClick(sender, new NodeClickEventArgs(node, new Point()));
        }

        /// <summary>
        /// On cursor position changed.
        /// </summary>
        /// <param name="cursorManager">BaseCursorManager</param>
        private void OnCursorPositionChanged(BaseCursorManager cursorManager)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // The cursor manager must not be null before it is handed to the diagram view.
            DbC.RequireParameterNotNull(cursorManager);

            DiagramView diagramView = GetDiagramView();

            if (diagramView != null)
            {
                // The diagram view receives the cursor manager itself, so it can read the new
                // cursor positions from it.
                diagramView.CursorPositionChanged(cursorManager);
            }
        }

        /// <summary>
        /// cursorManager's CursorDrawn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CursorManager_CursorDrawn(object sender, EventArgs e)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

            DiagramView diagramView = GetDiagramView();

            if (diagramView != null)
            {
                // Lets the diagram view react each time the cursor manager finishes drawing a
                // cursor.
                diagramView.CursorDrawn();
            }
        }

        /// <summary>
        /// eventList's FocusedNodeChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceEventListControl_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus changes are passed on only while the event list tab is selected, so focus
            // changes made while another tab is showing are neither logged nor passed to the
            // diagram.
            if (tcHistoROM.SelectedTabPage == tpEventlist)
            {
                Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

                DiagramView diagramView = GetDiagramView();

                if (diagramView != null)
                {
                    // Calls the same diagram view method as the cursor-drawn event, so a change of
                    // the focused event row is handled like a cursor redraw.
                    diagramView.CursorDrawn();
                }
            }
        }

        /// <summary>
        /// scaleManager's ScalesChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="scaleChanges"></param>
        private void ScaleManager_ScalesChanged(BaseScaleManager sender, Hashtable scaleChanges)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));
            // The table of scale changes must not be null; it is forwarded together with the scale
            // manager that raised the event.
            DbC.RequireParameterNotNull(scaleChanges);

            DiagramView diagramView = GetDiagramView();

            if (diagramView != null)
            {
                diagramView.ScalesChanged(sender, scaleChanges);
            }
        }

        /// <summary>
        /// DeviceEventListControl's Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceEventListControl_Click(object sender, EventArgs e)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

            // The sender is cast with as, so the cast itself gives null rather than throwing when
            // the sender is of another type.
            DeviceEventListControl control = sender as DeviceEventListControl;

            if (control.FocusedNode != null)
            {
                // Only focused nodes whose Tag is an EventListRepository lead to a selection
                // change.
                EventListRepository rep = control.FocusedNode.Tag as EventListRepository;

                if (rep != null)
                {
                    DeviceEventListView deviceEventListView = GetDeviceEventListView();

                    if (deviceEventListView != null)
                    {
                        // SequenceID is stored as text; int.Parse throws if it is not a valid
                        // decimal integer that fits in an int.
                        deviceEventListView.SelectionChanged(int.Parse(rep.SequenceID));
                    }
                }
            }
        }

        /// <summary>
        /// diagramControl's SectionContentLeftClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiagramControl_SectionContentLeftClick(object sender, DiagramControl.SectionContentLeftClickEventArgs e)
        {
            Log.Notice(this, string.Format("MethodEnter: {0}", MethodInfo.GetCurrentMethod().Name));

            DiagramView diagramView = GetDiagramView();

            if (diagramView != null)
            {
                // Passes the clicked x-axis position on to the diagram view's selection, together
                // with the flag value false.
                diagramView.SelectionChanged(e.xAxisPosition, false);
            }
        }


        #endregion
    }

}
