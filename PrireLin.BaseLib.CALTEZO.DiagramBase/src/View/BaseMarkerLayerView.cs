using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	/// <summary>
	/// Provides a base class for marker layer view.
	/// </summary>
	public abstract partial class BaseMarkerLayerView : BaseLayerView
	{
		#region Protected members

		/// <summary>
		/// Stores display informations.
		/// </summary>
		protected ArrayList _DisplayInfos = new ArrayList();

		#endregion

		#region Constructor and destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">
		/// Diagram view.
		/// </param>
		/// <param name="viewModel">
		/// Marker layer view model.
		/// </param>
		/// <param name="bitmapBuffering">
		/// Whether to use bitmap buffering.
		/// </param>
		public BaseMarkerLayerView(ViewBase parent, BaseMarkerLayerViewModel viewModel,
			bool bitmapBuffering) :
			base(parent, viewModel, bitmapBuffering)
		{
			ViewModel.ItemsChanged += new MarkerLayerViewModelItemsChangedHandler(
				HandleItemsChanged);
		}

		/// <summary>
		/// Dispose managed and unmanaged resources.
		/// </summary>
		/// <param name="disposing">
		/// Whether to dispose managed resources also.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// ViewModel is checked for null because the base may already have released it.
			if (disposing && (ViewModel != null))
			{
				// Removal works with a new delegate because delegates compare equal when they have
				// the same target and method.
				ViewModel.ItemsChanged -= new MarkerLayerViewModelItemsChangedHandler(
					HandleItemsChanged);
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets view model.
		/// </summary>
		public BaseMarkerLayerViewModel ViewModel
		{
			get { return (BaseMarkerLayerViewModel)base.ViewModel; }
		}		

		#endregion

		#region Protected methods

		/// <summary>
		/// Internal drawing routine.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <param name="topLeft">
		/// Top left corner position of the marker layer in the
		/// diagram coordinate system.
		/// </param>
		protected override void DoDraw(Graphics pad, Point topLeft)
		{
			// Build display
			BuildDisplay(pad);

			// Draw markers
			foreach (BaseMarkerDisplayInfo displayInfo in _DisplayInfos)
			{
				DrawMarker(pad, topLeft, displayInfo);
			}
		}

		/// <summary>
		/// Draws a marker.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <param name="topLeft">
		/// Top left corner position of the marker layer in the
		/// diagram coordinate system.
		/// </param>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		protected virtual void DrawMarker(Graphics pad, Point topLeft, BaseMarkerDisplayInfo displayInfo)
		{
			DrawMarkerSymbol(pad, topLeft, displayInfo);
			DrawMarkerLabel(pad, topLeft, displayInfo);
		}

		/// <summary>
		/// Draws a marker symbol.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <param name="topLeft">
		/// Top left corner position of the marker layer in the
		/// diagram coordinate system.
		/// </param>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		protected virtual void DrawMarkerSymbol(Graphics pad, Point topLeft,
			BaseMarkerDisplayInfo displayInfo)
		{
			using (Pen pen = new Pen(displayInfo.Item.SymbolColor, 1f))
			{
				Point symbolPosition = displayInfo.SymbolPosition;
				symbolPosition.Offset(topLeft.X, topLeft.Y);

				// The layer rectangle is passed along with the symbol position, which is already
				// offset by topLeft.
				Util.DrawMarkerShape(pad, new Rectangle(topLeft, _Size), pen, symbolPosition,
					displayInfo.SymbolExtent, displayInfo.Item.SymbolShape,
					displayInfo.Item.Type, false);
			}
		}

		/// <summary>
		/// Draws a marker label text.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <param name="topLeft">
		/// Top left corner position of the marker layer in the
		/// diagram coordinate system.
		/// </param>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		protected virtual void DrawMarkerLabel(Graphics pad, Point topLeft,
			BaseMarkerDisplayInfo displayInfo)
		{
			using (Brush brush = new SolidBrush(displayInfo.Item.SymbolColor))
			{
				// Positions in display information are relative to the layer and are offset by
				// topLeft only when drawing.
				Point labelPosition = displayInfo.LabelPosition;
				labelPosition.Offset(topLeft.X, topLeft.Y);

				pad.DrawString(displayInfo.Item.LabelText,
					displayInfo.Item.LabelFont, brush, labelPosition.X, labelPosition.Y);
			}
		}

		/// <summary>
		/// Draws the line connecting marker symbol and label wrt. 
		/// OppositeEdge flag.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <param name="topLeft">
		/// Top left corner position of the marker layer in the
		/// diagram coordinate system.
		/// </param>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		protected virtual void DrawMarkerConnectingLine(Graphics pad,
			Point topLeft, BaseMarkerDisplayInfo displayInfo)
		{
			bool drawn;
			Point lineStart, lineEnd;

			switch (displayInfo.Item.Type)
			{
				case MarkerType.X:
					drawn = CalculateXConnectingLine(displayInfo,
						out lineStart, out lineEnd);
					break;
				case MarkerType.Y:
					drawn = CalculateYConnectingLine(displayInfo,
						out lineStart, out lineEnd);
					break;
				case MarkerType.XY:
					drawn = CalculateXYConnectingLine(displayInfo,
						out lineStart, out lineEnd);
					break;
				default:
					// Only X, Y and XY are handled. Any other marker type throws here and in the
					// other type switches.
					throw new ApplicationException("Invalid marker type.");
			}

			if (!drawn)
			{
				return;
			}

			lineStart.Offset(topLeft.X, topLeft.Y);
			lineEnd.Offset(topLeft.X, topLeft.Y);

			using (Pen pen = new Pen(displayInfo.Item.SymbolColor, 1f))
			{
				pad.DrawLine(pen, lineStart, lineEnd);
			}
		}

		/// <summary>
		/// Calculates a line connecting the label and
		/// the symbol of an X marker.
		/// </summary>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		/// <param name="lineStart">
		/// (output) Line start position.
		/// </param>
		/// <param name="lineEnd">
		/// (output) Line end position.
		/// </param>
		/// <returns>
		/// TRUE if a line can be drawn between the
		/// label and the symbol.
		/// </returns>
		protected virtual bool CalculateXConnectingLine(
			BaseMarkerDisplayInfo displayInfo, out Point lineStart, out Point lineEnd)
		{
			lineStart = Point.Empty;
			lineEnd = Point.Empty;

			lineStart.X = displayInfo.SymbolPosition.X;

			// The line end X is the symbol X clamped into the label's horizontal span. It lands on
			// the nearest label edge, or straight above or below the symbol.
			if (displayInfo.SymbolPosition.X < displayInfo.LabelPosition.X)
			{
				lineEnd.X = displayInfo.LabelPosition.X;
			}
			else if (displayInfo.SymbolPosition.X >= displayInfo.LabelPosition.X +
				displayInfo.LabelExtent.Width)
			{
				lineEnd.X = displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width;
			}
			else
			{
				lineEnd.X = displayInfo.SymbolPosition.X;
			}

			if (displayInfo.Item.OppositeEdge)
			{
				// With OppositeEdge the line runs from the bottom of the symbol to the top of the
				// label. Otherwise it runs from the top of the symbol to the bottom of the label.
				lineStart.Y = displayInfo.SymbolPosition.Y + displayInfo.SymbolExtent;
				lineEnd.Y = displayInfo.LabelPosition.Y;
			}
			else
			{
				lineStart.Y = displayInfo.SymbolPosition.Y - displayInfo.SymbolExtent;
				lineEnd.Y = displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height;
			}

			// The method returns false when start and end coincide, so no zero-length line is
			// drawn.
			return (lineStart != lineEnd);
		}

		/// <summary>
		/// Calculates a line connecting the label and
		/// the symbol of an Y marker.
		/// </summary>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		/// <param name="lineStart">
		/// (output) Line start position.
		/// </param>
		/// <param name="lineEnd">
		/// (output) Line end position.
		/// </param>
		/// <returns>
		/// TRUE if a line can be drawn between the
		/// label and the symbol.
		/// </returns>
		protected virtual bool CalculateYConnectingLine(
			BaseMarkerDisplayInfo displayInfo, out Point lineStart, out Point lineEnd)
		{
			lineStart = Point.Empty;
			lineEnd = Point.Empty;

			if (displayInfo.Item.OppositeEdge)
			{
				lineStart.X = displayInfo.SymbolPosition.X - displayInfo.SymbolExtent;
				lineEnd.X = displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width;
			}
			else
			{
				lineStart.X = displayInfo.SymbolPosition.X + displayInfo.SymbolExtent;
				lineEnd.X = displayInfo.LabelPosition.X;
			}

			lineStart.Y = displayInfo.SymbolPosition.Y;

			// The line end Y is the symbol Y clamped into the label's vertical span.
			if (displayInfo.SymbolPosition.Y < displayInfo.LabelPosition.Y)
			{
				lineEnd.Y = displayInfo.LabelPosition.Y;
			}
			else if (displayInfo.SymbolPosition.Y >= displayInfo.LabelPosition.Y +
				displayInfo.LabelExtent.Height)
			{
				lineEnd.Y = displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height;
			}
			else
			{
				lineEnd.Y = displayInfo.SymbolPosition.Y;
			}

			return (lineStart != lineEnd);
		}

		/// <summary>
		/// Calculates a line connecting the label and
		/// the symbol of an XY marker.
		/// </summary>
		/// <param name="displayInfo">
		/// Marker display information.
		/// </param>
		/// <param name="lineStart">
		/// (output) Line start position.
		/// </param>
		/// <param name="lineEnd">
		/// (output) Line end position.
		/// </param>
		/// <returns>
		/// TRUE if a line can be drawn between the
		/// label and the symbol.
		/// </returns>
		protected virtual bool CalculateXYConnectingLine(
			BaseMarkerDisplayInfo displayInfo, out Point lineStart, out Point lineEnd)
		{
			bool drawn = false;

			lineStart = displayInfo.SymbolPosition;
			lineEnd = Point.Empty;

			// The end point is taken from the label edge nearest the symbol on each axis. A line
			// is reported only when the label lies clear of the symbol box on at least one axis.
			if (displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width <
				displayInfo.SymbolPosition.X)
			{
				if (displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width <
					displayInfo.SymbolPosition.X - displayInfo.SymbolExtent)
				{
					drawn = true;
				}

				lineEnd.X = displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width;
			}
			else if (displayInfo.LabelPosition.X > displayInfo.SymbolPosition.X)
			{
				if (displayInfo.LabelPosition.X >
					displayInfo.SymbolPosition.X + displayInfo.SymbolExtent)
				{
					drawn = true;
				}

				lineEnd.X = displayInfo.LabelPosition.X;
			}
			else
			{
				lineEnd.X = displayInfo.SymbolPosition.X;
			}

			if (displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height <
				displayInfo.SymbolPosition.Y)
			{
				if (displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height <
					displayInfo.SymbolPosition.Y - displayInfo.SymbolExtent)
				{
					drawn = true;
				}

				lineEnd.Y = displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height;
			}
			else if (displayInfo.LabelPosition.Y > displayInfo.SymbolPosition.Y)
			{
				if (displayInfo.LabelPosition.Y >
					displayInfo.SymbolPosition.Y + displayInfo.SymbolExtent)
				{
					drawn = true;
				}

				lineEnd.Y = displayInfo.LabelPosition.Y;
			}
			else
			{
				lineEnd.Y = displayInfo.SymbolPosition.Y;
			}

			// When the label overlaps the symbol box on both axes, drawn stays false.
			return (drawn);
		}

		/// <summary>
		/// Prepares marker display informations.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		protected virtual void BuildDisplay(Graphics pad)
		{
			// Build display informations
			ArrayList displayInfos = BuildDisplayInfos(pad);

			// Resolve label text collisions
			ResolveLabelTextCollisions(displayInfos);

			// Add marker tool tip hot areas
			foreach (BaseMarkerDisplayInfo displayInfo in displayInfos)
			{
				AddMarkerToolTipHotAreas(displayInfo);
			}

			// Update layer display informations
			_DisplayInfos = displayInfos;
		}

		/// <summary>
		/// Creates marker display informations.
		/// </summary>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		/// <returns>
		/// Array of BaseMarkerDisplayInfo objects.
		/// </returns>
		protected virtual ArrayList BuildDisplayInfos(Graphics pad)
		{
			ArrayList displayInfos = new ArrayList();

			BaseMarkerViewModelItem item;
			BaseMarkerDisplayInfo displayInfo;

			foreach (object obj in ViewModel.Items)
			{
				item = (BaseMarkerViewModelItem)obj;
				displayInfo = CreateDisplayInfo(item);

				// An override of CreateDisplayInfo may return null. The item is then skipped, so
				// it is neither drawn nor given a tooltip.
				if (displayInfo != null)
				{
					FillDisplayInfo(displayInfo, pad);
					displayInfos.Add(displayInfo);
				}
			}

			return (displayInfos);
		}

		/// <summary>
		/// Creates marker display information.
		/// </summary>
		/// <param name="item">
		/// View model item.
		/// </param>
		/// <returns>
		/// BaseMarkerDisplayInfo object.
		/// </returns>
		protected virtual BaseMarkerDisplayInfo CreateDisplayInfo(BaseMarkerViewModelItem item)
		{
			return new BaseMarkerDisplayInfo(item);
		}

		/// <summary>
		/// Fills the marker display information object.
		/// </summary>
		/// <param name="displayInfo">
		/// Display informations.
		/// </param>
		/// <param name="pad">
		/// Drawing area.
		/// </param>
		protected virtual void FillDisplayInfo(BaseMarkerDisplayInfo displayInfo, Graphics pad)
		{
			// The order matters because the label position uses both extents and the symbol
			// position. The extents and symbol position must be set first.
			displayInfo.SymbolExtent = CalculateMarkerSymbolExtent(displayInfo);
			displayInfo.SymbolPosition = CalculateMarkerSymbolPosition(displayInfo);

			displayInfo.LabelExtent = CalculateMarkerLabelExtent(displayInfo);
			displayInfo.LabelPosition = CalculateMarkerLabelPosition(displayInfo);
		}

		/// <summary>
		/// Calculates marker symbol position, necessary to position a marker
		/// label beside its symbol.
		/// </summary>
		/// <param name="displayInfo">
		/// Display informations.
		/// </param>
		/// <returns>
		/// Symbol position.
		/// </returns>
		protected virtual Point CalculateMarkerSymbolPosition(BaseMarkerDisplayInfo displayInfo)
		{
			CoordinateMapper xMapper = MapperProvider.GetXMapper(displayInfo.Item.XScale);
			CoordinateMapper yMapper = MapperProvider.GetYMapper(displayInfo.Item.YScale);

			// Calculate x
			int x;
			if (displayInfo.Item.Type == MarkerType.X ||
				displayInfo.Item.Type == MarkerType.XY)
			{
				x = xMapper.PosWorldToPixel(displayInfo.Item.Position.X);
			}
			else
			{
				// Y markers have no world X, so the symbol sits on the left edge, or on the right
				// edge when OppositeEdge is set.
				x = displayInfo.Item.OppositeEdge ? _Size.Width : 0;
			}

			// Calculate y
			int y;
			if (displayInfo.Item.Type == MarkerType.Y ||
				displayInfo.Item.Type == MarkerType.XY)
			{
				y = yMapper.PosWorldToPixel(displayInfo.Item.Position.Y);
			}
			else
			{
				// X markers have no world Y, so the symbol sits on the bottom edge, or on the top
				// edge (0) when OppositeEdge is set.
				y = displayInfo.Item.OppositeEdge ? 0 : _Size.Height;
			}

			return new Point(x, y);
		}

		/// <summary>
		/// Calculates marker label text extent, necessary to avoid text overlapping.
		/// </summary>
		/// <param name="displayInfo">
		/// Display informations.
		/// </param>
		/// <returns>
		/// Label text extent.
		/// </returns>
		protected virtual Size CalculateMarkerLabelExtent(BaseMarkerDisplayInfo displayInfo)
		{
			SizeF sizeF = MeasureGfx.MeasureString(displayInfo.Item.LabelText,
				displayInfo.Item.LabelFont);

			// Convert.ToInt32 rounds to the nearest integer, and exact halves go to the even
			// value. A width of 12.5 becomes 12, and 13.5 becomes 14.
			return new Size(Convert.ToInt32(sizeF.Width), Convert.ToInt32(sizeF.Height));
		}

		/// <summary>
		/// Calculates marker label position, necessary to position a marker
		/// label beside its symbol.
		/// </summary>
		/// <param name="displayInfo">
		/// Display informations.
		/// </param>
		/// <returns>
		/// Label position.
		/// </returns>
		protected virtual Point CalculateMarkerLabelPosition(BaseMarkerDisplayInfo displayInfo)
		{
			int x, y;
			switch (displayInfo.Item.Type)
			{
				case MarkerType.X:
					x = displayInfo.SymbolPosition.X;
					// A label that would run past the right edge is shifted left to end at the
					// edge. It is pinned to 0 when it is wider than the layer.
					if (x + displayInfo.LabelExtent.Width > _Size.Width)
					{
						x = _Size.Width - displayInfo.LabelExtent.Width;
						if (x < 0)
						{
							x = 0;
						}
					}

					if (displayInfo.Item.OppositeEdge)
					{
						y = displayInfo.SymbolPosition.Y + displayInfo.SymbolExtent;
					}
					else
					{
						// The label sits above the symbol, separated from it by SymbolExtent. With
						// OppositeEdge it sits below the symbol instead.
						y = displayInfo.SymbolPosition.Y - displayInfo.SymbolExtent -
							displayInfo.LabelExtent.Height;
					}
					break;
				case MarkerType.Y:
					if (displayInfo.Item.OppositeEdge)
					{
						x = displayInfo.SymbolPosition.X - displayInfo.SymbolExtent -
							displayInfo.LabelExtent.Width;
					}
					else
					{
						x = displayInfo.SymbolPosition.X + displayInfo.SymbolExtent;
					}

					y = displayInfo.SymbolPosition.Y - displayInfo.LabelExtent.Height;
					// A label that would start above the layer is pinned to the top.
					if (y < 0)
					{
						y = 0;
					}
					break;
				case MarkerType.XY:
					x = displayInfo.SymbolPosition.X + displayInfo.SymbolExtent;
					y = displayInfo.SymbolPosition.Y - displayInfo.SymbolExtent -
						displayInfo.LabelExtent.Height;
					// If there is no room above the symbol, the label goes below it, starting at Y
					// plus SymbolExtent.
					if (y < 0)
					{
						y = displayInfo.SymbolPosition.Y + displayInfo.SymbolExtent;
					}

					if (x + displayInfo.LabelExtent.Width > _Size.Width)
					{
						x = _Size.Width - displayInfo.LabelExtent.Width;
						if (x < 0)
						{
							x = 0;
						}
					}
					break;
				default:
					throw new ApplicationException("Invalid marker type.");
			}

			return new Point(x, y);
		}

		/// <summary>
		/// Resolves label text collisions.
		/// </summary>
		/// <param name="displayInfos">
		/// Marker display informations.
		/// </param>
		protected virtual void ResolveLabelTextCollisions(ArrayList displayInfos)
		{
			ArrayList xTopMarkers = new ArrayList();
			ArrayList xBottomMarkers = new ArrayList();
			ArrayList yLeftMarkers = new ArrayList();
			ArrayList yRightMarkers = new ArrayList();
			ArrayList xyMarkers = new ArrayList();

			foreach (BaseMarkerDisplayInfo displayInfo in displayInfos)
			{
				switch (displayInfo.Item.Type)
				{
					case MarkerType.X:
						if (displayInfo.Item.OppositeEdge)
						{
							xTopMarkers.Add(displayInfo);
						}
						else
						{
							xBottomMarkers.Add(displayInfo);
						}
						break;
					case MarkerType.Y:
						if (displayInfo.Item.OppositeEdge)
						{
							yRightMarkers.Add(displayInfo);
						}
						else
						{
							yLeftMarkers.Add(displayInfo);
						}
						break;
					case MarkerType.XY:
						xyMarkers.Add(displayInfo);
						break;
					default:
						throw new ApplicationException("Invalid marker type.");
				}
			}

			ResolveXMarkerLabelTextCollisions(xTopMarkers, true);
			ResolveXMarkerLabelTextCollisions(xBottomMarkers, false);
			ResolveYMarkerLabelTextCollisions(yLeftMarkers, false);
			ResolveYMarkerLabelTextCollisions(yRightMarkers, true);
			ResolveXYMarkerLabelTextCollisions(xyMarkers);
		}

		/// <summary>
		/// Resolves label text collisions.
		/// </summary>
		/// <param name="displayInfos">
		/// X marker display informations.
		/// </param>
		/// <param name="topEdge">
		/// Whether marker label is on top edge.
		/// </param>
		protected virtual void ResolveXMarkerLabelTextCollisions(ArrayList displayInfos,
			bool topEdge)
		{
			// X markers are sorted by symbol X and walked left to right. Each marker is compared
			// with the earlier ones, and it is the earlier marker's label that gets moved.
			displayInfos.Sort(new DisplayInfoComparer(DisplayInfoComparer.Mode.SymbolX));

			for (int index = 0; index < displayInfos.Count; index++)
			{
				RelocateOverlappingXMarkerLabels(displayInfos, index, topEdge);
			}
		}

		/// <summary>
		/// Checks if the label of indexed marker overlaps any marker label or symbol
		/// which are before it. If so it relocates that marker.
		/// </summary>
		/// <param name="displayInfos">
		/// X marker display informations.
		/// </param>
		/// <param name="index">
		/// Index of a marker.
		/// </param>
		/// <param name="topEdge">
		/// Whether the tested marker label is on top edge.
		/// </param>
		protected virtual void RelocateOverlappingXMarkerLabels(ArrayList displayInfos,
			int index, bool topEdge)
		{
			BaseMarkerDisplayInfo testedDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[index];

			BaseMarkerDisplayInfo targetDisplayInfo;
			for (int targetIndex = index - 1; targetIndex >= 0; targetIndex--)
			{
				targetDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[targetIndex];

				if (DetectXMarkerLabelCollision(targetDisplayInfo,
					testedDisplayInfo, topEdge))
				{
					// Relocate marker
					int y;
					if (topEdge)
					{
						// On the top edge, the moved label is stacked just below the other label.
						// For a label at Y 10 with height 14, the moved label goes to Y 24.
						y = testedDisplayInfo.LabelPosition.Y +
							testedDisplayInfo.LabelExtent.Height;
					}
					else
					{
						// On the bottom edge, the moved label is stacked directly above the other
						// label, using its own height. For a label at Y 100 and a moved label of
						// height 14, the result is Y 86.
						y = testedDisplayInfo.LabelPosition.Y - targetDisplayInfo.LabelExtent.Height;
					}
					targetDisplayInfo.LabelPosition = new Point(targetDisplayInfo.LabelPosition.X, y);

					// Relocate next marker
					RelocateOverlappingXMarkerLabels(displayInfos, targetIndex, topEdge);

					return;
				}
			}
		}

		/// <summary>
		/// Checks whether two X marker label extents overlap.
		/// </summary>
		/// <param name="testedDisplayInfo">
		/// Tested marker.
		/// </param>
		/// <param name="targetDisplayInfo">
		/// Target marker.
		/// </param>
		/// <param name="topEdge">
		/// Wheter marker label is on top edge.
		/// </param>
		/// <returns>
		/// TRUE if overlaps.
		/// </returns>
		protected virtual bool DetectXMarkerLabelCollision(BaseMarkerDisplayInfo testedDisplayInfo,
			BaseMarkerDisplayInfo targetDisplayInfo, bool topEdge)
		{
			// Test label collision
			if (testedDisplayInfo.LabelPosition.X + testedDisplayInfo.LabelExtent.Width >
				targetDisplayInfo.LabelPosition.X)
			{
				if (IsOverlappingRange(testedDisplayInfo.LabelPosition.Y,
					testedDisplayInfo.LabelExtent.Height,
					targetDisplayInfo.LabelPosition.Y,
					targetDisplayInfo.LabelExtent.Height))
				{
					return true;
				}
			}

			// Test symbol collision
			int begin;
			if (testedDisplayInfo.LabelPosition.X + testedDisplayInfo.LabelExtent.Width >
				targetDisplayInfo.SymbolPosition.X)
			{
				if (topEdge)
				{
					// For the top edge, the symbol span runs from the symbol Y downward by
					// SymbolExtent. For the bottom edge it runs from Y minus SymbolExtent up to Y.
					begin = targetDisplayInfo.SymbolPosition.Y;
				}
				else
				{
					begin = targetDisplayInfo.SymbolPosition.Y - targetDisplayInfo.SymbolExtent;
				}

				if (IsOverlappingRange(testedDisplayInfo.LabelPosition.Y,
					testedDisplayInfo.LabelExtent.Height,
					begin, targetDisplayInfo.SymbolExtent))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Resolves label text collisions.
		/// </summary>
		/// <param name="displayInfos">
		/// Y marker display informations.
		/// </param>
		/// <param name="rightEdge">
		/// Whether marker label is on right edge.
		/// </param>
		protected virtual void ResolveYMarkerLabelTextCollisions(ArrayList displayInfos,
			bool rightEdge)
		{
			displayInfos.Sort(new DisplayInfoComparer(DisplayInfoComparer.Mode.SymbolY));

			// Y markers are sorted by symbol Y and processed from the largest Y upward. Each label
			// is compared with markers that have a larger symbol Y.
			for (int index = displayInfos.Count - 1; index >= 0; index--)
			{
				RelocateOverlappingYMarkerLabels(displayInfos, index, rightEdge);
			}
		}

		/// <summary>
		/// Checks if the label of indexed marker overlaps any marker label or symbol
		/// which are after it. If so it relocates that marker.
		/// </summary>
		/// <param name="displayInfos">
		/// Y marker display informations.
		/// </param>
		/// <param name="index">
		/// Index of a marker.
		/// </param>
		/// <param name="rightEdge">
		/// Whether the tested marker label is on right edge.
		/// </param>
		protected virtual void RelocateOverlappingYMarkerLabels(ArrayList displayInfos,
			int index, bool rightEdge)
		{
			BaseMarkerDisplayInfo testedDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[index];

			BaseMarkerDisplayInfo targetDisplayInfo;
			for (int targetIndex = index + 1; targetIndex < displayInfos.Count; targetIndex++)
			{
				targetDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[targetIndex];

				if (DetectYMarkerLabelCollision(targetDisplayInfo,
					testedDisplayInfo, rightEdge))
				{
					// Relocate marker
					int x;
					if (rightEdge)
					{
						// On the right edge, the moved label is placed directly left of the other
						// label, so its right edge touches that label's X.
						x = testedDisplayInfo.LabelPosition.X -
							targetDisplayInfo.LabelExtent.Width;
					}
					else
					{
						// On the left edge, the moved label starts where the other label ends.
						x = testedDisplayInfo.LabelPosition.X + testedDisplayInfo.LabelExtent.Width;
					}
					targetDisplayInfo.LabelPosition = new Point(x,
						targetDisplayInfo.LabelPosition.Y);

					// Relocate next marker
					RelocateOverlappingYMarkerLabels(displayInfos, targetIndex, rightEdge);

					return;
				}
			}
		}

		/// <summary>
		/// Checks whether two Y marker label extents overlap.
		/// </summary>
		/// <param name="testedDisplayInfo">
		/// Tested marker.
		/// </param>
		/// <param name="targetDisplayInfo">
		/// Target marker.
		/// </param>
		/// <param name="rightEdge">
		/// Wheter marker label is on right edge.
		/// </param>
		/// <returns>
		/// TRUE if overlaps.
		/// </returns>
		protected virtual bool DetectYMarkerLabelCollision(BaseMarkerDisplayInfo testedDisplayInfo,
			BaseMarkerDisplayInfo targetDisplayInfo, bool rightEdge)
		{
			// Test label collision
			if (testedDisplayInfo.LabelPosition.Y <
				targetDisplayInfo.LabelPosition.Y + targetDisplayInfo.LabelExtent.Height)
			{
				if (IsOverlappingRange(testedDisplayInfo.LabelPosition.X,
					testedDisplayInfo.LabelExtent.Width,
					targetDisplayInfo.LabelPosition.X,
					targetDisplayInfo.LabelExtent.Width))
				{
					return true;
				}
			}

			// Test symbol collosion
			int begin;
			if (testedDisplayInfo.LabelPosition.Y < targetDisplayInfo.SymbolPosition.Y)
			{
				if (rightEdge)
				{
					// On the right edge, the symbol span runs from X minus SymbolExtent to X. On
					// the left edge it runs from X to X plus SymbolExtent.
					begin = targetDisplayInfo.SymbolPosition.X - targetDisplayInfo.SymbolExtent;
				}
				else
				{
					begin = targetDisplayInfo.SymbolPosition.X;
				}

				if (IsOverlappingRange(testedDisplayInfo.LabelPosition.X,
					testedDisplayInfo.LabelExtent.Width, begin,
					targetDisplayInfo.SymbolExtent))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Resolves label text collisions.
		/// </summary>
		/// <param name="displayInfos">
		/// XY marker display informations.
		/// </param>
		protected virtual void ResolveXYMarkerLabelTextCollisions(ArrayList displayInfos)
		{
			displayInfos.Sort(new DisplayInfoComparer(DisplayInfoComparer.Mode.SymbolX));

			// XY markers are processed from the rightmost one leftward. Each label is therefore
			// tested against markers to its right whose labels have already been placed.
			for (int index = displayInfos.Count - 1; index >= 0; index--)
			{
				RelocateOverlappingXYMarkerLabel(displayInfos, index);
			}
		}

		/// <summary>
		/// Checks if the label of indexed marker overlaps any marker label or symbol.
		/// If so it relocates that marker.
		/// </summary>
		/// <param name="displayInfos">
		/// XY marker display informations.
		/// </param>
		/// <param name="index">
		/// Index of a marker.
		/// </param>
		protected virtual void RelocateOverlappingXYMarkerLabel(ArrayList displayInfos,
			int index)
		{
			// Check if it is the last element in display information list
			if (index + 1 == displayInfos.Count)
			{
				return;
			}

			BaseMarkerDisplayInfo testedDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[index];
			BaseMarkerDisplayInfo afterDisplayInfo = (BaseMarkerDisplayInfo)displayInfos[index + 1];

			bool initial, above;

			// The label moves away from the next marker in X order. If that marker's symbol is
			// lower on screen or level (greater or equal Y), the label goes up. Otherwise it goes
			// down.
			if (afterDisplayInfo.SymbolPosition.Y >= testedDisplayInfo.SymbolPosition.Y)
			{
				above = true;
			}
			else
			{
				above = false;
			}
			initial = false;

			int left = testedDisplayInfo.LabelPosition.X;
			int right = testedDisplayInfo.LabelPosition.X + testedDisplayInfo.LabelExtent.Width;

			int top = testedDisplayInfo.LabelPosition.Y;
			int bottom = testedDisplayInfo.LabelPosition.Y + testedDisplayInfo.LabelExtent.Height;

			BaseMarkerDisplayInfo targetDisplayInfo;
			while (true)
			{
				targetDisplayInfo = null;

				int targetIndex;
				BaseMarkerDisplayInfo displayInfo;
				// Only markers after this one in the X-sorted list are checked. That is why each
				// test needs only the right edge of this label against the left edge of the other
				// box.
				for (targetIndex = index + 1; targetIndex < displayInfos.Count; targetIndex++)
				{
					displayInfo = (BaseMarkerDisplayInfo)displayInfos[targetIndex];

					// Is overlapping symbol
					if ((bottom > displayInfo.SymbolPosition.Y -
						displayInfo.SymbolExtent) &&
						(top < displayInfo.SymbolPosition.Y + displayInfo.SymbolExtent) &&
						(right > displayInfo.SymbolPosition.X - displayInfo.SymbolExtent))
					{
						targetDisplayInfo = displayInfo;
						break;
					}

					// Is overlapping label
					if ((bottom > displayInfo.LabelPosition.Y) &&
						(top < displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height) &&
						(right > displayInfo.LabelPosition.X))
					{
						targetDisplayInfo = displayInfo;
						break;
					}
				}

				if (targetDisplayInfo == null)
				{
					// Only the vertical position is committed. The X position of an XY label is
					// never changed here.
					testedDisplayInfo.LabelPosition = new Point(
						testedDisplayInfo.LabelPosition.X, top);

					return;
				}

				// A symbol occupies SymbolExtent pixels on each side of its position. For a symbol
				// at Y 50 with extent 4, the box spans 46 to 54.
				int targetSymbolTop = targetDisplayInfo.SymbolPosition.Y -
					targetDisplayInfo.SymbolExtent;
				int targetSymbolBottom = targetDisplayInfo.SymbolPosition.Y +
					targetDisplayInfo.SymbolExtent;

				int targetTop = targetDisplayInfo.LabelPosition.Y;
				int targetBottom = targetDisplayInfo.LabelPosition.Y +
					targetDisplayInfo.LabelExtent.Height;

				// Is overlapping target symbol
				if ((bottom > targetSymbolTop) &&
					(top < targetSymbolBottom) &&
					(right > targetDisplayInfo.SymbolPosition.X -
					targetDisplayInfo.SymbolExtent))
				{
					if (above)
					{
						top = targetSymbolTop - testedDisplayInfo.LabelExtent.Height;
					}
					else
					{
						top = targetSymbolBottom;
					}
					bottom = top + testedDisplayInfo.LabelExtent.Height;
				}

				// Is overlapping target label
				if ((bottom > targetTop) &&
					(top < targetBottom) &&
					(right > targetDisplayInfo.LabelPosition.X))
				{
					if (above)
					{
						top = targetTop - testedDisplayInfo.LabelExtent.Height;
					}
					else
					{
						top = targetBottom;
					}
					bottom = top + testedDisplayInfo.LabelExtent.Height;
				}
					
				// Is overlapping target symbol once again
				if ((bottom > targetSymbolTop) &&
					(top < targetSymbolBottom) &&
					(right > targetDisplayInfo.SymbolPosition.X - targetDisplayInfo.SymbolExtent))
				{
					if (above)
					{
						top = targetSymbolTop - testedDisplayInfo.LabelExtent.Height;
					}
					else
					{
						top = targetSymbolBottom;
					}
					bottom = top + testedDisplayInfo.LabelExtent.Height;
				}

				// Is overlapping own symbol
				if ((left < testedDisplayInfo.SymbolPosition.X +
					testedDisplayInfo.SymbolExtent) &&
					(right > testedDisplayInfo.SymbolPosition.X -
					testedDisplayInfo.SymbolExtent) &&
					(top < testedDisplayInfo.SymbolPosition.Y +
					testedDisplayInfo.SymbolExtent) &&
					(bottom > testedDisplayInfo.SymbolPosition.Y -
					testedDisplayInfo.SymbolExtent))
				{
					if (above)
					{
						top = testedDisplayInfo.SymbolPosition.Y -
							testedDisplayInfo.SymbolExtent -
							testedDisplayInfo.LabelExtent.Height;
					}
					else
					{
						top = testedDisplayInfo.SymbolPosition.Y +
							testedDisplayInfo.SymbolExtent;
					}
					bottom = top + testedDisplayInfo.LabelExtent.Height;
				}

				// The label keeps moving in its current direction for as long as it stays inside
				// the layer: up while top is not negative, down while bottom is within the height.
				if (above && (top >= 0))
				{
					continue;
				}

				if (!above && (bottom <= _Size.Height))
				{
					continue;
				}

				// The direction is flipped only once. If the label also leaves the layer in the
				// second direction, the method returns without writing top, so the label keeps the
				// position it had on entry.
				if (initial)
				{
					return;
				}

				above = !above;
				initial = true;
			}
		}

		/// <summary>
		/// Checks if two integer spans are overlapping.
		/// </summary>
		/// <param name="start1">
		/// Begin of the tested span.
		/// </param>
		/// <param name="extent1">
		/// Extent of the tested span.
		/// </param>
		/// <param name="start2">
		/// Begin of tha target span.
		/// </param>
		/// <param name="extent2">
		/// Extent of the target span.
		/// </param>
		/// <returns>
		/// TRUE if overlapping.
		/// </returns>
		protected virtual bool IsOverlappingRange(int start1, int extent1,
			int start2, int extent2)
		{
			// The spans are half-open, so spans that only touch do not overlap. Start 0 with
			// extent 10 and start 10 with extent 5 gives false.
			return ((start1 < start2 + extent2) && (start1 + extent1 > start2));
		}

		/// <summary>
		/// Adds the hot areas of the marker as tool tip hot areas.
		/// </summary>
		/// <param name="displayInfo">
		/// Marker display informations.
		/// </param>
		protected virtual void AddMarkerToolTipHotAreas(BaseMarkerDisplayInfo displayInfo)
		{
			Rectangle hotArea;

			// Add label text hot area
			hotArea = new Rectangle(displayInfo.LabelPosition, displayInfo.LabelExtent);
			// Every marker gets its label rectangle as a hot area, in addition to the area added
			// per type below.
			displayInfo.AddToolTipHotArea(hotArea);

			// Add relevant symbol axis or symbol area, corresponding to marker type
			switch (displayInfo.Item.Type)
			{
				case MarkerType.X:
					int t, b;
					if (displayInfo.Item.OppositeEdge)
					{
						t = displayInfo.SymbolPosition.Y - 2;
						b = displayInfo.LabelPosition.Y;
					}
					else
					{
						t = displayInfo.LabelPosition.Y + displayInfo.LabelExtent.Height;
						b = displayInfo.SymbolPosition.Y + 2;
					}

					// The hot area is a strip 7 pixels wide, centered on the symbol X (X-3 to
					// X+3). It spans from the label to 2 pixels beyond the symbol position.
					hotArea = new Rectangle(displayInfo.SymbolPosition.X - 3, t, 7, b - t);
					break;
				case MarkerType.Y:
					int l, r;
					if (displayInfo.Item.OppositeEdge)
					{
						l = displayInfo.LabelPosition.X + displayInfo.LabelExtent.Width;
						r = displayInfo.SymbolPosition.X + 2;
					}
					else
					{
						l = displayInfo.SymbolPosition.X - 2;
						r = displayInfo.LabelPosition.X;
					}

					// The hot area is a band 7 pixels high, centered on the symbol Y. It spans
					// from the label to 2 pixels beyond the symbol position.
					hotArea = new Rectangle(l, displayInfo.SymbolPosition.Y - 3, r - l, 7);
					break;
				case MarkerType.XY:
					// For XY markers the hot area is the square symbol box, 2 * SymbolExtent on
					// each side.
					hotArea = new Rectangle(
						displayInfo.SymbolPosition.X - displayInfo.SymbolExtent,
						displayInfo.SymbolPosition.Y - displayInfo.SymbolExtent,
						2 * displayInfo.SymbolExtent, 2 * displayInfo.SymbolExtent);
					break;
				default:
					throw new ApplicationException("Invalid marker type.");
			}
			displayInfo.AddToolTipHotArea(hotArea);
		}

		/// <summary>
		/// Re-draws the view if the the items change.
		/// </summary>
		/// <param name="sender">
		/// View model.
		/// </param>
		protected virtual void HandleItemsChanged(BaseMarkerLayerViewModel sender)
		{
			try
			{
				// Any exception from Redraw is swallowed, so a change notification never
				// propagates an error back to the view model.
				Redraw();
			}
			catch (Exception)
			{
				// Ignore exceptions (view could be disposed)
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Returns the tool tip text at the specified point in the
		/// marker layer coordinate system.
		/// </summary>
		/// <param name="point">
		/// Point.
		/// </param>
		/// <returns>
		/// Tool tip text.
		/// </returns>
		public virtual string QueryToolTipText(Point point)
		{
			StringBuilder sb = new StringBuilder(100);

			// Tooltips come from the display list built by the last draw. Before the first draw
			// the list is empty and the result is an empty string.
			foreach (BaseMarkerDisplayInfo displayInfo in _DisplayInfos)
			{
				if (displayInfo.IsInToolTipHotArea(point))
				{
					if (sb.Length != 0)
					{
						// Texts of overlapping markers are joined with a newline, in display list
						// order. The result is empty when no hot area contains the point.
						sb.Append("\n");
					}

					sb.Append(displayInfo.Item.ToolTipText);
				}
			}

			return sb.ToString();
		}

		#endregion

		#region Public nested classes

		/// <summary>
		/// Compares marker display information objects.
		/// </summary>
		public class DisplayInfoComparer : IComparer
		{
			#region Public definitions

			/// <summary>
			/// Compare modes.
			/// </summary>
			public enum Mode
			{
				/// <summary>
				/// Compare marker symbol through it's x coordinate.
				/// </summary>
				SymbolX,
				/// <summary>
				/// Compare marker symbol through it's y coordinate.
				/// </summary>
				SymbolY
			}

			#endregion

			#region Protected members

			/// <summary>
			/// Stores compare mode.
			/// </summary>
			protected Mode _Mode;

			#endregion

			#region Constructor

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="mode">
			/// Compare mode.
			/// </param>
			public DisplayInfoComparer(Mode mode)
			{
				_Mode = mode;
			}

			#endregion

			#region Public methods

			/// <summary>
			/// Compares marker display information objects.
			/// </summary>
			/// <param name="obj1">
			/// Marker display information.
			/// </param>
			/// <param name="obj2">
			/// Marker display information.
			/// </param>
			/// <returns>
			/// Compare result (-1, 0, 1).
			/// </returns>
			public int Compare(object obj1, object obj2)
			{
				BaseMarkerDisplayInfo di1 = (BaseMarkerDisplayInfo)obj1;
				BaseMarkerDisplayInfo di2 = (BaseMarkerDisplayInfo)obj2;

				switch (_Mode)
				{
					case Mode.SymbolX:
						// Equal coordinates return 0. ArrayList.Sort is not stable, so markers
						// with the same symbol position may end up in either order.
						return di1.SymbolPosition.X.CompareTo(di2.SymbolPosition.X);
					case Mode.SymbolY:
						return di1.SymbolPosition.Y.CompareTo(di2.SymbolPosition.Y);
					default:
						throw new ApplicationException("Invalid compare mode.");
				}
			}

			#endregion
		}

		#endregion
	}
}
