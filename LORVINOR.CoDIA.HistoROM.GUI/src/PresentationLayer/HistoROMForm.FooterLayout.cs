/*
 * Lays out the bottom part of the history form. A message combo box is pinned to the bottom of the
 * client area, and below the tab control sit four group boxes side by side, with widths taken from
 * percentage arrays. The footer method sizes the group boxes first and only then calls the
 * cursor-grid method, because the grid reads gbCursorData's client width to size its labels. Both
 * methods place controls in pixels right away and also register each control with the layout
 * manager, using horizontal spans that are running sums of the same percentages. Positions are
 * chained: each control starts just right of where the previous one ended, read back through a
 * screen-to-client round trip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LORVINOR.PCSW.PresentationLayer.Layout;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    public partial class HistoROMForm : DtmFormControl
    {
        /// <summary>
        /// Must run after tcHistoROM has its final size, because the top edge and height of the
        /// footer boxes come from that control's bottom. HorzFooterArray is read as four
        /// percentages of the form Width, one per box, in the order cursor data, navigation,
        /// measured-value visibility and event visibility.
        /// </summary>
        private void InitiateFooterGroupLayout()
        {

            Rectangle loRectangle;
            // miXPos is the running left edge for the next group box and starts 2 pixels in.
            // miXDistance is the gap left after each box, and it is also passed on as the column
            // gap inside the cursor grid.
            int miXPos = 2;
            int miXDistance = 4;

            // With a status bar, the combo box sits directly above it, so the bar's FloatSize
            // height is subtracted as well as the combo box's own height.
            if (HasStatusBar() == true)
            {
                cmbMessages.Location = new Point(cmbMessages.Location.X, ClientRectangle.Bottom - statusBar.Bar.FloatSize.Height - cmbMessages.Height );
            }
            else
            {
                cmbMessages.Location = new Point(cmbMessages.Location.X, ClientRectangle.Bottom - cmbMessages.Height);
            }

            // Stretches the combo box to the form's Width, which is the outer width of the form,
            // not its client width.
            cmbMessages.Size = new Size(Width, cmbMessages.Height);


            // Without a toolbar, the tab control moves to the top of the client area; with one, it
            // keeps its current Y.
            tcHistoROM.Location = new Point(tcHistoROM.Location.X, this.HasToolBar() ? tcHistoROM.Location.Y : 0);
            // Mapping the tab control's client rectangle to screen coordinates and back into this
            // form's client coordinates gives its bottom edge in form coordinates, even when it
            // sits inside another container. That bottom edge is where the footer boxes start.
            loRectangle = tcHistoROM.RectangleToScreen(tcHistoROM.ClientRectangle);
            loRectangle = RectangleToClient(loRectangle);
            int miYPos = loRectangle.Bottom;
            // The footer height fills what is left of the visible client height below the tab
            // control, minus MARGIN. All four group boxes share this height and this top edge.
            int miHeight =  VisibleClientHeight - miYPos - MARGIN;

            gbCursorData.Location = new Point(miXPos, miYPos);
            // Width is the form Width times the share, divided by 100 with integer truncation,
            // minus the gap. For example, with Width 1000 and a share of 40, the box gets
            // 1000*40/100-4 = 396 pixels.
            gbCursorData.Size = new Size(Width * (int)HorzFooterArray[0] / 100 - miXDistance, miHeight);
            // The next box starts at this box's right edge as actually placed, read back in form
            // coordinates, plus the gap. A rounding loss or a size the control adjusted therefore
            // shifts every box after it.
            loRectangle = gbCursorData.RectangleToScreen(gbCursorData.ClientRectangle);
            loRectangle = RectangleToClient(loRectangle);
            miXPos = loRectangle.Right + miXDistance;

            gbNavigation.Location = new Point(miXPos, miYPos);
            gbNavigation.Size = new Size(Width * (int)HorzFooterArray[1] / 100 - miXDistance, miHeight);
            loRectangle = gbNavigation.RectangleToScreen(gbNavigation.ClientRectangle);
            loRectangle = RectangleToClient(loRectangle);
            miXPos = loRectangle.Right + miXDistance;


            // The measured-value and event visibility boxes follow the same width and chaining
            // rule, using shares [2] and [3].
            gbVisibilityMeasuredValue.Location = new Point(miXPos, miYPos);
            gbVisibilityMeasuredValue.Size = new Size(Width * (int)HorzFooterArray[2] / 100 - miXDistance, miHeight);
            loRectangle = gbVisibilityMeasuredValue.RectangleToScreen(gbVisibilityMeasuredValue.ClientRectangle);
            loRectangle = RectangleToClient(loRectangle);
            miXPos = loRectangle.Right + miXDistance;


            // The last box needs no read-back because no box follows it.
            gbVisibilityEvents.Location = new Point(miXPos, miYPos);
            gbVisibilityEvents.Size = new Size(Width * (int)HorzFooterArray[3] / 100 - miXDistance, miHeight);
         
            // Registers the four boxes with horizontal spans built from running sums of
            // HorzFooterArray; both vertical arguments are 100. For example, shares of 40, 20, 20
            // and 20 give spans 0-40, 40-60, 60-80 and 80-100, so the last span ends at the sum of
            // all four values.
            uint liXPos = 0;
            this.AddToLayoutMgr(gbCursorData, liXPos, 100, liXPos + HorzFooterArray[0], 100);
            liXPos += HorzFooterArray[0];
            this.AddToLayoutMgr(gbNavigation, liXPos, 100, liXPos + HorzFooterArray[1], 100);
            liXPos += HorzFooterArray[1];
            this.AddToLayoutMgr(gbVisibilityMeasuredValue, liXPos, 100, liXPos + HorzFooterArray[2], 100);
            liXPos += HorzFooterArray[2];
            this.AddToLayoutMgr(gbVisibilityEvents, liXPos, 100, liXPos + HorzFooterArray[3], 100);

            // The cursor grid is sized from gbCursorData's client width, so this call has to
            // follow the sizing of gbCursorData above. The same 4-pixel gap is passed as the
            // column spacing.
            InitiateCursorGroupLayout(miXDistance);
            InitiateNavigationGroupLayout(miXDistance);
            // Collapse handlers are attached only to the navigation and the two visibility boxes,
            // all sharing one handler; gbCursorData gets none here.
            gbNavigation.ClickCollapseButton += new EventHandler(this.OnCollapseGroupControlButton);
            gbVisibilityMeasuredValue.ClickCollapseButton += new EventHandler(this.OnCollapseGroupControlButton);
            gbVisibilityEvents.ClickCollapseButton += new EventHandler(this.OnCollapseGroupControlButton);
        }

        /// <summary>
        /// Lays out a grid of labels inside gbCursorData: a header row of three column captions,
        /// then a date-time row and four channel rows. Each of those rows has a caption followed by
        /// a cursor 1 value, a cursor 2 value and a Diff value. HorzCursorGroupArray gives four
        /// column shares of the box's client width. Only X, width and height are set; each label
        /// keeps the Y it already has.
        /// </summary>
        private void InitiateCursorGroupLayout( int xDistance )
        {
            // hTextDistance is an extra left inset added to every label on top of the column gap,
            // so neighbouring columns end up xDistance + hTextDistance apart, which is 10 pixels
            // when called from the footer layout.
            int hTextDistance = 6;
            // Every label in the grid gets the height of one line, as converted to pixels by the
            // layout manager.
            int miHeight = (int)LayoutManager.MapLinesToPixelNew(1);
            Rectangle loRectangle;
            int miXPos;
            uint liXPos;


            // The header row has no caption cell: its first label starts where the first column
            // ends, at client width times HorzCursorGroupArray[0] / 100. This lines up the three
            // headers over the value columns below. For example, with client width 400 and 25 for
            // every column, LabelCursor1 lands at 100+6 = 106, the same X as
            // LabelCursor1DateTimeText.
            miXPos = gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100;
            LabelCursor1.Location = new Point(miXPos + hTextDistance, LabelCursor1.Location.Y);
            // Value columns subtract one gap and the inset from their share, giving 400*25/100-4-6
            // = 90 pixels in the example.
            LabelCursor1.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            // Reading back the placed label's right edge in gbCursorData coordinates lets the next
            // column start where this label actually ended, plus the gap. In the example, 106+90
            // gives 196; adding the gap gives 200, and the inset then puts LabelCursor2 at 206.
            loRectangle = LabelCursor1.RectangleToScreen(LabelCursor1.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
         
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2.Location = new Point(miXPos + hTextDistance, LabelCursor2.Location.Y);
            LabelCursor2.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2.RectangleToScreen(LabelCursor2.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            // The last header label needs no read-back, since nothing is placed after it.
            LabelDiv.Location = new Point(miXPos + hTextDistance, LabelDiv.Location.Y);
            LabelDiv.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
          
            // Layout-manager spans for the header row start at the first column's share rather
            // than 0, mirroring the pixel offset above. With equal shares of 25 they are 25-50,
            // 50-75 and 75-100.
            liXPos = HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiv,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);

            //DateTime row

            miXPos = 0;
            // Caption labels start one gap plus the inset from the group box's left edge, and they
            // lose two gaps and the inset from their share, one gap on each side. With the example
            // numbers, the caption spans 10 to 96, and the first value column then begins at
            // 96+4+6 = 106.
            LabelFooterDateTimeText.Location = new Point(miXPos + hTextDistance + xDistance, LabelFooterDateTimeText.Location.Y);
            LabelFooterDateTimeText.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100 - 2 * xDistance - hTextDistance, miHeight);
            loRectangle = LabelFooterDateTimeText.RectangleToScreen(LabelFooterDateTimeText.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);

            // Each value label's edge is read back in gbCursorData coordinates, so the data
            // columns chain the same way as the header row.
            miXPos = loRectangle.Right + xDistance;
            LabelCursor1DateTimeText.Location = new Point(miXPos + hTextDistance, LabelCursor1DateTimeText.Location.Y);
            LabelCursor1DateTimeText.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor1DateTimeText.RectangleToScreen(LabelCursor1DateTimeText.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2DateTimeText.Location = new Point(miXPos + hTextDistance, LabelCursor2DateTimeText.Location.Y);
            LabelCursor2DateTimeText.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2DateTimeText.RectangleToScreen(LabelCursor2DateTimeText.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            // Each row ends with its Diff column. With equal shares of 25 and client width 400, it
            // spans 306 to 396, leaving 4 pixels before the box's right edge.
            LabelDiffDateTimeText.Location = new Point(miXPos + hTextDistance, LabelDiffDateTimeText.Location.Y);
            LabelDiffDateTimeText.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
           
            
            // Data rows register their caption from 0, so each row's four spans run from 0 to the
            // sum of all four shares, while the header row starts one share in.
            liXPos = 0;
            gbCursorData.AddToLayoutMgr(LabelFooterDateTimeText,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[0],
                                    100);
            liXPos += HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1DateTimeText,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2DateTimeText,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiffDateTimeText,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);

            //Channel 1

            miXPos = 0;
            // The four channel rows repeat the date-time row label for label. Any change to the
            // column maths has to be made in every row and in the header row, or the columns stop
            // lining up.
            LabelChanel1Text.Location = new Point(miXPos + hTextDistance + xDistance, LabelChanel1Text.Location.Y);
            LabelChanel1Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100 - 2 * xDistance - hTextDistance, miHeight);
            loRectangle = LabelChanel1Text.RectangleToScreen(LabelChanel1Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);

            miXPos = loRectangle.Right + xDistance;
            LabelCursor1Chanel1Text.Location = new Point(miXPos + hTextDistance, LabelCursor1Chanel1Text.Location.Y);
            LabelCursor1Chanel1Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor1Chanel1Text.RectangleToScreen(LabelCursor1Chanel1Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
          
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2Chanel1Text.Location = new Point(miXPos + hTextDistance, LabelCursor2Chanel1Text.Location.Y);
            LabelCursor2Chanel1Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2Chanel1Text.RectangleToScreen(LabelCursor2Chanel1Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
      
            miXPos = loRectangle.Right + xDistance;
            LabelDiffChanel1Text.Location = new Point(miXPos + hTextDistance, LabelDiffChanel1Text.Location.Y);
            LabelDiffChanel1Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
            
            // These are the same spans as the date-time row, which keeps the channel 1 columns
            // under the header columns when the layout manager resizes them.
            liXPos = 0;
            gbCursorData.AddToLayoutMgr(LabelChanel1Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[0],
                                    100);
            liXPos += HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1Chanel1Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2Chanel1Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiffChanel1Text,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);

            //Channel 2

            miXPos = 0;
            LabelChanel2Text.Location = new Point(miXPos + hTextDistance + xDistance, LabelChanel2Text.Location.Y);
            LabelChanel2Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100 - 2 * xDistance - hTextDistance, miHeight);
            loRectangle = LabelChanel2Text.RectangleToScreen(LabelChanel2Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);

            miXPos = loRectangle.Right + xDistance;
            LabelCursor1Chanel2Text.Location = new Point(miXPos + hTextDistance, LabelCursor1Chanel2Text.Location.Y);
            LabelCursor1Chanel2Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor1Chanel2Text.RectangleToScreen(LabelCursor1Chanel2Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
            
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2Chanel2Text.Location = new Point(miXPos + hTextDistance, LabelCursor2Chanel2Text.Location.Y);
            LabelCursor2Chanel2Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2Chanel2Text.RectangleToScreen(LabelCursor2Chanel2Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            LabelDiffChanel2Text.Location = new Point(miXPos + hTextDistance, LabelDiffChanel2Text.Location.Y);
            LabelDiffChanel2Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
            
            liXPos = 0;
            gbCursorData.AddToLayoutMgr(LabelChanel2Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[0],
                                    100);
            liXPos += HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1Chanel2Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2Chanel2Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiffChanel2Text,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);

            //Channel 3

            miXPos = 0;
            LabelChanel3Text.Location = new Point(miXPos + hTextDistance + xDistance, LabelChanel3Text.Location.Y);
            LabelChanel3Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100 - 2 * xDistance - hTextDistance, miHeight);
            loRectangle = LabelChanel3Text.RectangleToScreen(LabelChanel3Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);

            miXPos = loRectangle.Right + xDistance;
            LabelCursor1Chanel3Text.Location = new Point(miXPos + hTextDistance, LabelCursor1Chanel3Text.Location.Y);
            LabelCursor1Chanel3Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor1Chanel3Text.RectangleToScreen(LabelCursor1Chanel3Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2Chanel3Text.Location = new Point(miXPos + hTextDistance, LabelCursor2Chanel3Text.Location.Y);
            LabelCursor2Chanel3Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2Chanel3Text.RectangleToScreen(LabelCursor2Chanel3Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
         
            miXPos = loRectangle.Right + xDistance;
            LabelDiffChanel3Text.Location = new Point(miXPos + hTextDistance, LabelDiffChanel3Text.Location.Y);
            LabelDiffChanel3Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
           
            liXPos = 0;
            gbCursorData.AddToLayoutMgr(LabelChanel3Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[0],
                                    100);
            liXPos += HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1Chanel3Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2Chanel3Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiffChanel3Text,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);
            //Channel 4

            miXPos = 0;
            // Channel 4 is the last row. Rows are placed only horizontally here, so their vertical
            // order on screen comes from the labels' existing Y positions, not from the order of
            // these blocks.
            LabelChanel4Text.Location = new Point(miXPos + hTextDistance + xDistance, LabelChanel4Text.Location.Y);
            LabelChanel4Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[0] / 100 - 2 * xDistance - hTextDistance, miHeight);
            loRectangle = LabelChanel4Text.RectangleToScreen(LabelChanel4Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);

            miXPos = loRectangle.Right + xDistance;
            LabelCursor1Chanel4Text.Location = new Point(miXPos + hTextDistance, LabelCursor1Chanel4Text.Location.Y);
            LabelCursor1Chanel4Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[1] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor1Chanel4Text.RectangleToScreen(LabelCursor1Chanel4Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
            
            miXPos = loRectangle.Right + xDistance;
            LabelCursor2Chanel4Text.Location = new Point(miXPos + hTextDistance, LabelCursor2Chanel4Text.Location.Y);
            LabelCursor2Chanel4Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[2] / 100 - xDistance - hTextDistance, miHeight);
            loRectangle = LabelCursor2Chanel4Text.RectangleToScreen(LabelCursor2Chanel4Text.ClientRectangle);
            loRectangle = gbCursorData.RectangleToClient(loRectangle);
           
            miXPos = loRectangle.Right + xDistance;
            LabelDiffChanel4Text.Location = new Point(miXPos + hTextDistance, LabelDiffChanel4Text.Location.Y);
            LabelDiffChanel4Text.Size = new Size(gbCursorData.ClientRectangle.Width * (int)HorzCursorGroupArray[3] / 100 - xDistance - hTextDistance, miHeight);
          
            liXPos = 0;
            gbCursorData.AddToLayoutMgr(LabelChanel4Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[0],
                                    100);
            liXPos += HorzCursorGroupArray[0];
            gbCursorData.AddToLayoutMgr(LabelCursor1Chanel4Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[1],
                                    100);
            liXPos += HorzCursorGroupArray[1];
            gbCursorData.AddToLayoutMgr(LabelCursor2Chanel4Text,
                                    liXPos,
                                    100,
                                    liXPos + HorzCursorGroupArray[2],
                                    100);
            liXPos += HorzCursorGroupArray[2];
            gbCursorData.AddToLayoutMgr(LabelDiffChanel4Text,
                                liXPos,
                                100,
                                liXPos + HorzCursorGroupArray[3],
                                100);

        }
    }
}
