/*
 * Lays out one chart section as nested bands from the outside in: pads, outer separators, scale
 * groups, inner separators and the content in the middle. It paints those bands and converts
 * points between view, content-relative and world coordinates. The constructor subscribes to the
 * view model's events. Each handler either adds or removes a child view, or calls Rethink and then
 * Redraw. Rethink is the only writer of the area rectangles, and Render, the content-coordinate
 * helpers and the mappers all read them, so their results follow the most recent Rethink. Scale
 * group child views raise PreferredExtentChanged, which triggers a new layout; that subscription
 * is made in OnChildViewAdded and undone in OnChildViewRemoved and Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View {
	#region BaseSectionView
	/// <summary>
	/// Serves as its own ICoordinateMapperProvider, so every mapper it hands out is sized from this
	/// view's current content area rather than its full size.
	/// </summary>
	public class BaseSectionView : ViewBase, System.IDisposable, ICoordinateMapperProvider {
		#region Fields
		/// <summary>
		/// Band rectangles in this view's own coordinates, with the origin at the view's top-left
		/// corner. Render and its helpers add topLeft to place them on the target Graphics. Only
		/// Rethink assigns them.
		/// </summary>
		protected Rectangle
			_LeftPadArea,
			_RightPadArea,
			_TopPadArea,
			_BottomPadArea,
			_PaddedArea,
			_LeftScaleGroupArea,
			_RightScaleGroupArea,
			_TopScaleGroupArea,
			_BottomScaleGroupArea;

		/// <summary>
		/// Held apart from the band fields because Rethink compares its old and new values to
		/// decide whether to raise ContentAreaChanged. It is also the origin for content-relative
		/// conversions and the extent for the mappers.
		/// </summary>
		protected Rectangle _ContentArea;
		#endregion

		#region Construction and Destruction
		/// <summary>
		/// Handlers are attached before any child view exists. Existing children are then added in
		/// the order left, right, top and bottom scale groups, then content. A slot whose view
		/// model is null gets no child view.
		/// </summary>
		public BaseSectionView(ViewBase parent, BaseSectionViewModel viewModel): base(parent, viewModel) {
			ViewModel.BackgroundChanged += HandleBackgroundChanged;
			ViewModel.SeparatorChanged += HandleSeparatorChanged;
			
			ViewModel.PadChanged += HandlePadChanged;
			
			ViewModel.ScaleGroupCleared += HandleScaleGroupCleared;
			ViewModel.ScaleGroupSet += HandleScaleGroupSet;
			ViewModel.ContentCleared += HandleContentCleared;
			ViewModel.ContentSet += HandleContentSet;

			// Set before the AddChildView calls below, so those additions already run under this
			// setting.
			RethinkOnChildViewsChanged = true;

			if (ViewModel.LeftScaleGroup != null) {
				AddChildView(this, ViewModel.LeftScaleGroup);
			}

			if (ViewModel.RightScaleGroup != null) {
				AddChildView(this, ViewModel.RightScaleGroup);
			}

			if (ViewModel.TopScaleGroup != null) {
				AddChildView(this, ViewModel.TopScaleGroup);
			}

			if (ViewModel.BottomScaleGroup != null) {
				AddChildView(this, ViewModel.BottomScaleGroup);
			}

			if (ViewModel.Content != null) {
				AddChildView(this, ViewModel.Content);
			}
		}

		/// <summary>
		/// Detaches exactly the handlers the constructor attached. It also detaches
		/// PreferredExtentChanged from every scale group child still held in _ChildViews. All of
		/// this happens before base.Dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (ViewModel != null) {
					ViewModel.BackgroundChanged -= HandleBackgroundChanged;
					ViewModel.SeparatorChanged -= HandleSeparatorChanged;
					
					ViewModel.PadChanged -= HandlePadChanged;

					ViewModel.ScaleGroupCleared -= HandleScaleGroupCleared;
					ViewModel.ScaleGroupSet -= HandleScaleGroupSet;
					ViewModel.ContentCleared -= HandleContentCleared;
					ViewModel.ContentSet -= HandleContentSet;
					
					// Only BaseScaleGroupView children carry the PreferredExtentChanged
					// subscription, so other children are skipped.
					foreach (ViewBase childView in _ChildViews.Values) {
						if (childView is BaseScaleGroupView) {
							((BaseScaleGroupView) childView).PreferredExtentChanged -= 
								HandleGroupPreferredExtentChanged;
						}
					}
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region ViewModel
		/// <summary>
		/// Re-types the base view model. The constructor only accepts a BaseSectionViewModel, so
		/// the cast holds for the model given at construction.
		/// </summary>
		public new BaseSectionViewModel ViewModel {
			get { return (BaseSectionViewModel) base.ViewModel; }
		}
		#endregion

		#region ViewModel Events
		/// <summary>
		/// A background change affects colour only, so the view repaints without a new layout. Any
		/// exception is caught and dropped so the event raiser is not interrupted.
		/// </summary>
		protected virtual void HandleBackgroundChanged(BaseSectionViewModel sender, string property) {
			try {
				Redraw();
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Only the thickness property changes band widths, so only it forces Rethink. Every
		/// separator change, including thickness, still ends in Redraw.
		/// </summary>
		protected virtual void HandleSeparatorChanged(BaseSectionViewModel sender, bool inner, ScaleLocation location,
			string property) {
			try {
				switch (property) {
					case BaseSectionViewModel.SeparatorPropertyThickness:
						Rethink();
						break;

					default:
						break;
				}
				Redraw();
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Visible, Font and Extent lead to a new layout before the repaint. Any other pad property
		/// only repaints.
		/// </summary>
		protected virtual void HandlePadChanged(BaseSectionViewModel sender, ScaleLocation location,
			string property) {
			try {
				switch (property) {
					case BaseSectionViewModel.PadPropertyVisible:
					case BaseSectionViewModel.PadPropertyFont:
					case BaseSectionViewModel.PadPropertyExtent:
						Rethink();
						break;

					default:
						break;
				}
				Redraw();
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// The child view is looked up and removed by its view model. Any exception is swallowed
		/// here, as in the other handlers.
		/// </summary>
		protected virtual void HandleScaleGroupCleared(BaseSectionViewModel sender, BaseScaleGroupViewModel scaleGroupViewModel) {
			try {
				RemoveChildView(scaleGroupViewModel);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Adds a view for the newly set group. Its PreferredExtentChanged hook is attached through
		/// OnChildViewAdded.
		/// </summary>
		protected virtual void HandleScaleGroupSet(BaseSectionViewModel sender, BaseScaleGroupViewModel scaleGroupViewModel) {
			try {
				AddChildView(this, scaleGroupViewModel);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Same pattern as HandleScaleGroupCleared, applied to the content child.
		/// </summary>
		protected virtual void HandleContentCleared(BaseSectionViewModel sender, BaseContentViewModel contentViewModel) {
			try {
				RemoveChildView(contentViewModel);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Same pattern as HandleScaleGroupSet, applied to the content child.
		/// </summary>
		protected virtual void HandleContentSet(BaseSectionViewModel sender, BaseContentViewModel contentViewModel) {
			try {
				AddChildView(this, contentViewModel);
			}
			catch (Exception) {
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// The view's rectangle minus the four pads, with width and height clamped at zero. The
		/// value is as of the last Rethink.
		/// </summary>
		public Rectangle PaddedArea {
			get { return _PaddedArea; }
		}
		#endregion

		#region Layout
		/// <summary>
		/// Lays the section out from the outside in: pads (when visible, their extent in pixels),
		/// outer separators and scale groups (only where a visible group is set, the group taking
		/// its preferred extent), inner separators, and the content in the middle. Left and right
		/// groups span the content's height, top and bottom groups its width, so stripes line up
		/// with the content's coordinate mapping. Child views get their new sizes, and
		/// ContentAreaChanged is raised when the content area moved or was resized.
		/// </summary>
		protected override void Rethink() {
			// The base layout runs first. Everything after it reads _Size and the current child
			// views.
			base.Rethink();

			int width = _Size.Width;
			int height = _Size.Height;

			// Example: a 400x300 view with left pad 20 and right pad 10 gives _LeftPadArea
			// (0,0,20,300) and _RightPadArea (390,0,10,300). It also gives _PaddedArea an x of 20
			// and a width of 370.
			int leftPad = GetPadPixels(ScaleLocation.Left);
			int rightPad = GetPadPixels(ScaleLocation.Right);
			int topPad = GetPadPixels(ScaleLocation.Top);
			int bottomPad = GetPadPixels(ScaleLocation.Bottom);

			_LeftPadArea = new Rectangle(0, 0, leftPad, height);
			// The Math.Max on the origins keeps the right and bottom pad rectangles from starting
			// at a negative coordinate when the pad is wider or taller than the view.
			_RightPadArea = new Rectangle(Math.Max(width - rightPad, 0), 0, rightPad, height);
			_TopPadArea = new Rectangle(0, 0, width, topPad);
			_BottomPadArea = new Rectangle(0, Math.Max(height - bottomPad, 0), width, bottomPad);
			_PaddedArea = new Rectangle(leftPad, topPad, 
				Math.Max(width - leftPad - rightPad, 0), Math.Max(height - topPad - bottomPad, 0));

			// A group counts as shown when its view model is set and visible. Its extent is only
			// taken when a child view for it also exists.
			bool left = IsScaleGroupShown(ViewModel.LeftScaleGroup);
			bool right = IsScaleGroupShown(ViewModel.RightScaleGroup);
			bool top = IsScaleGroupShown(ViewModel.TopScaleGroup);
			bool bottom = IsScaleGroupShown(ViewModel.BottomScaleGroup);

			// A shown group with no child view contributes 0 pixels of extent, but its outer
			// separator is still counted below.
			int leftGroup = left && LeftScaleGroup != null ? LeftScaleGroup.PreferredExtent : 0;
			int rightGroup = right && RightScaleGroup != null ? RightScaleGroup.PreferredExtent : 0;
			int topGroup = top && TopScaleGroup != null ? TopScaleGroup.PreferredExtent : 0;
			int bottomGroup = bottom && BottomScaleGroup != null ? BottomScaleGroup.PreferredExtent : 0;

			// Outer separators are counted only beside a shown group. Inner separators are counted
			// on every side, even with no group there, so the content is always inset by them.
			int leftOuter = left ? ViewModel.GetSeparatorThickness(false, ScaleLocation.Left) : 0;
			int rightOuter = right ? ViewModel.GetSeparatorThickness(false, ScaleLocation.Right) : 0;
			int topOuter = top ? ViewModel.GetSeparatorThickness(false, ScaleLocation.Top) : 0;
			int bottomOuter = bottom ? ViewModel.GetSeparatorThickness(false, ScaleLocation.Bottom) : 0;

			int leftInner = ViewModel.GetSeparatorThickness(true, ScaleLocation.Left);
			int rightInner = ViewModel.GetSeparatorThickness(true, ScaleLocation.Right);
			int topInner = ViewModel.GetSeparatorThickness(true, ScaleLocation.Top);
			int bottomInner = ViewModel.GetSeparatorThickness(true, ScaleLocation.Bottom);

			// Example for width 400: left bands 20+1+50+2 give contentLeft 73. Right bands
			// 10+1+40+2 give contentRight 347, so the content is 274 pixels wide. If the bands add
			// up to more than the width, contentRight is clamped to contentLeft and the width
			// becomes 0.
			int contentLeft = leftPad + leftOuter + leftGroup + leftInner;
			int contentRight = Math.Max(width - rightPad - rightOuter - rightGroup - rightInner, contentLeft);
			int contentTop = topPad + topOuter + topGroup + topInner;
			int contentBottom = Math.Max(height - bottomPad - bottomOuter - bottomGroup - bottomInner, contentTop);

			// The previous value is kept so a change can be detected after the new one is
			// computed.
			Rectangle oldContentArea = _ContentArea;
			_ContentArea = Rectangle.FromLTRB(contentLeft, contentTop, contentRight, contentBottom);

			// Continuing the example, the right group starts at 347+2=349 and ends at 389. The
			// 1-pixel outer separator then reaches 390, where the right pad begins, so the bands
			// tile without gaps.
			_LeftScaleGroupArea = new Rectangle(leftPad + leftOuter, contentTop, leftGroup, _ContentArea.Height);
			_RightScaleGroupArea = new Rectangle(contentRight + rightInner, contentTop, rightGroup, _ContentArea.Height);
			_TopScaleGroupArea = new Rectangle(contentLeft, topPad + topOuter, _ContentArea.Width, topGroup);
			_BottomScaleGroupArea = new Rectangle(contentLeft, contentBottom + bottomInner, _ContentArea.Width, bottomGroup);

			// Child views receive only a size here. Their positions are supplied at render time
			// from the area rectangles.
			if (LeftScaleGroup != null) {
				LeftScaleGroup.Size = _LeftScaleGroupArea.Size;
			}
			if (RightScaleGroup != null) {
				RightScaleGroup.Size = _RightScaleGroupArea.Size;
			}
			if (TopScaleGroup != null) {
				TopScaleGroup.Size = _TopScaleGroupArea.Size;
			}
			if (BottomScaleGroup != null) {
				BottomScaleGroup.Size = _BottomScaleGroupArea.Size;
			}
			if (Content != null) {
				Content.Size = _ContentArea.Size;
			}

			// Rectangle equality compares both location and size. The event fires after all
			// children have been resized, so listeners see a consistent layout.
			if (_ContentArea != oldContentArea) {
				OnContentAreaChanged();
			}
		}

		/// <summary>
		/// Returns 0 for a hidden pad, whatever its extent. Otherwise the extent is converted with
		/// Convert.ToInt32, and negative results are clamped to 0.
		/// </summary>
		protected virtual /* Integer */ int GetPadPixels(ScaleLocation location) {
			if (!ViewModel.GetPadVisible(location)) {
				return 0;
			}
			return Math.Max(Convert.ToInt32(ViewModel.GetPadExtent(location)), 0);
		}

		/// <summary>
		/// False for a null slot as well as for an invisible group.
		/// </summary>
		protected virtual /* Boolean */ bool IsScaleGroupShown(BaseScaleGroupViewModel scaleGroup) {
			return scaleGroup != null && scaleGroup.IsVisible;
		}
		#endregion

		#region Content Coordinates
		/// <summary>
		/// Takes a point in view coordinates. The X and Y checks are half-open, so with content
		/// (73,40,274,200) x=73 is inside and x=347 is not.
		/// </summary>
		public virtual /* Boolean */ bool IsPointInContent(Point point) {
			if (!IsXInContent(point.X)) {
				return false;
			}

			if (!IsYInContent(point.Y)) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Right is exclusive, which matches the Rectangle.Right convention.
		/// </summary>
		public virtual /* Boolean */ bool IsXInContent(/* Integer */ int x) {
			return x >= _ContentArea.Left && x < _ContentArea.Right;
		}

		public virtual /* Boolean */ bool IsYInContent(/* Integer */ int y) {
			return y >= _ContentArea.Top && y < _ContentArea.Bottom;
		}

		/// <summary>
		/// Point is a struct, so only the local copy changes. Example: content origin (73,40) maps
		/// (100,50) to (27,10). PointFromContentRelative is the exact inverse.
		/// </summary>
		public virtual Point PointToContentRelative(Point point) {
			point.X = XToContentRelative(point.X);
			point.Y = YToContentRelative(point.Y);

			return point;
		}

		public virtual /* Integer */ int XToContentRelative(/* Integer */ int x) {
			return x - _ContentArea.X;
		}

		public virtual /* Integer */ int YToContentRelative(/* Integer */ int y) {
			return y - _ContentArea.Y;
		}

		public virtual Point PointFromContentRelative(Point point) {
			point.X = XFromContentRelative(point.X);
			point.Y = YFromContentRelative(point.Y);

			return point;
		}

		public virtual /* Integer */ int XFromContentRelative(/* Integer */ int x) {
			return x + _ContentArea.X;
		}

		public virtual /* Integer */ int YFromContentRelative(/* Integer */ int y) {
			return y + _ContentArea.Y;
		}
		#endregion

		#region Rendering
		/// <summary>
		/// topLeft is this view's origin on the target Graphics, and every area rectangle is offset
		/// by it. The separators are drawn last so they sit on top of the groups and content
		/// painted before them.
		/// </summary>
		public virtual void Render(Graphics pad, Point topLeft) {
			// Render background.
			DrawBackground(pad, topLeft);

			// Render pads.
			DrawPadTexts(pad, topLeft);

			// Render scale groups.
			RenderScaleGroups(pad, topLeft);

			// Render content.
			RenderContent(pad, topLeft);

			// Render outer separators.
			DrawOuterSeparators(pad, topLeft);

			// Render inner separators.
			DrawInnerSeparators(pad, topLeft);
		}

		/// <summary>
		/// The caller's clip region is saved and restored in the finally block, so it is reinstated
		/// even if filling throws. The new clip limits painting to this view's bounds.
		/// </summary>
		protected virtual void DrawBackground(Graphics pad, Point topLeft) {
			using (SolidBrush backgroundBrush = new SolidBrush(ViewModel.BackgroundColor)) {
				Region clipRegion = pad.Clip;
				pad.Clip = new Region(new Rectangle(topLeft, _Size));
				try {
					// Exclude content area from clip region.
					Rectangle excludeRect = new Rectangle(
						/* x         */ topLeft.X + _ContentArea.Left,
						/* y         */ topLeft.Y + _TopScaleGroupArea.Top,
						/* width     */ _ContentArea.Width,
						/* height    */ _BottomScaleGroupArea.Bottom - _TopScaleGroupArea.Top);
					pad.Clip.Exclude(excludeRect);
						
					// Exclude groups area from clip region.
					excludeRect = new Rectangle(
						/* x         */ topLeft.X + _LeftScaleGroupArea.Left,
						/* y         */ topLeft.Y + _ContentArea.Top,
						/* width     */ _RightScaleGroupArea.Right - _LeftScaleGroupArea.Left,
						/* height    */ _ContentArea.Height);
					pad.Clip.Exclude(excludeRect);
						
					// Fill background.
					pad.FillRectangle(backgroundBrush, new Rectangle(topLeft, _Size));
				}
				finally {
					pad.Clip = clipRegion;
				}
			}
		}

		/// <summary>
		/// Draws the left, right, top and bottom pad texts in that order. Each call returns early
		/// when its text is empty.
		/// </summary>
		protected virtual void DrawPadTexts(Graphics pad, Point topLeft) {
			DrawVerticalPadText(pad, topLeft, false);
			DrawVerticalPadText(pad, topLeft, true);
			DrawHorizontalPadText(pad, topLeft, false);
			DrawHorizontalPadText(pad, topLeft, true);
		}

		/// <summary>
		/// The pad column gives the box's x and width. position.Location chooses its vertical span
		/// from one of the layout rectangles, for example ScaleAndContent runs from the top group's
		/// top to the bottom group's bottom.
		/// </summary>
		protected virtual void DrawVerticalPadText(Graphics pad, Point topLeft, /* Boolean */ bool right) {
			String text = ViewModel.GetPadText(right ? ScaleLocation.Right : ScaleLocation.Left);

			// Return early if there is no text.
			if (text.Length == 0) {
				return;
			}

			Font font = ViewModel.GetPadFont(right ? ScaleLocation.Right : ScaleLocation.Left);
			PadTextPosition position = ViewModel.GetPadTextPosition(right ? ScaleLocation.Right : ScaleLocation.Left);
			
			// Calculate vertical start and end of the box (relative to the top left corner of this view)
			// where the text must be rendered. 
			/* Integer */ int top, bottom;
			// A corner location uses only the top or bottom pad, or the top or bottom group band.
			// The whole-length locations span from the start band to the end band.
			switch (position.Location) {
				case PadTextLocation.Pad:
					top = _TopPadArea.Top;
					bottom = _BottomPadArea.Bottom;
					break;

				case PadTextLocation.PadStartCorner:
					top = _TopPadArea.Top;
					bottom = _TopPadArea.Bottom;
					break;

				case PadTextLocation.PadEndCorner:
					top = _BottomPadArea.Top;
					bottom = _BottomPadArea.Bottom;
					break;

				case PadTextLocation.ScaleAndContent:
					top = _TopScaleGroupArea.Top;
					bottom = _BottomScaleGroupArea.Bottom;
					break;
				
				case PadTextLocation.ScaleStartCorner:
					top = _TopScaleGroupArea.Top;
					bottom = _TopScaleGroupArea.Bottom;
					break;

				case PadTextLocation.ScaleEndCorner:
					top = _BottomScaleGroupArea.Top;
					bottom = _BottomScaleGroupArea.Bottom;
					break;

				case PadTextLocation.Content:
					top = _ContentArea.Top;
					bottom = _ContentArea.Bottom;
					break;

				default:
					// Only the seven PadTextLocation values above are accepted. Any other value
					// throws before any drawing happens.
					throw new ArgumentException(string.Format(
						"Invalid pad text location {0}.", position.Location), "position.Location");
			}

			Rectangle baseRect;			
			if (right) {
				baseRect = new Rectangle(topLeft.X + _RightPadArea.Left, topLeft.Y + top, 
					_RightPadArea.Width, bottom - top);
			}
			else {
				baseRect = new Rectangle(topLeft.X + _LeftPadArea.Left, topLeft.Y + top,
					_LeftPadArea.Width, bottom - top);
			}
			
			// Calculate on screen text size.
			SizeF textSize = MeasureGfx.MeasureString(text, font, 10000, StringFormat.GenericTypographic);
			/* Integer */ int hx;
			// The measure uses a 10000-pixel width limit and GenericTypographic, which is without
			// the usual GDI+ padding. Orthogonal places the text across the column. Example: a
			// column 40 wide with text 24 wide and Orthogonal 0.25 gives hx=4. Text wider than the
			// column gets hx=0.
			if (textSize.Width > baseRect.Width) {
				hx = 0;
			}
			else {
				hx = Convert.ToInt32((baseRect.Width - Convert.ToInt32(textSize.Width)) * position.Orthogonal);
			}
			
			// The right pad mirrors the offset from the outer edge: 40-24-4=12. When the text is
			// wider than the column, hx comes out negative and the text extends leftward past the
			// column.
			if (right) {
				hx = baseRect.Width - Convert.ToInt32(textSize.Width) - hx;
			}

			/* Integer */ int hy;
			// AlongTheEdge places the text along the span in the same way. Example: a span 200
			// high with text 14 high and AlongTheEdge 0.5 gives hy=93.
			if (textSize.Height > baseRect.Height) {
				hy = 0;
			}
			else {
				hy = Convert.ToInt32((baseRect.Height - Convert.ToInt32(textSize.Height)) * position.AlongTheEdge);
			}
			
			// Render text.
			using (Brush brush = new SolidBrush(Color.Black)) {
				pad.DrawString(text, font, brush, baseRect.Left + hx, baseRect.Top + hy, StringFormat.GenericTypographic);
			}
		}

		/// <summary>
		/// Mirror of DrawVerticalPadText with the axes swapped. Location chooses the horizontal
		/// span, the pad row gives y and height, and the bottom pad mirrors vertically.
		/// </summary>
		protected virtual void DrawHorizontalPadText(Graphics pad, Point topLeft, /* Boolean */ bool bottom) {
			String text = ViewModel.GetPadText(bottom ? ScaleLocation.Bottom : ScaleLocation.Top);

			// Return early if there is no text.
			if (text.Length == 0) {
				return;
			}

			Font font = ViewModel.GetPadFont(bottom ? ScaleLocation.Bottom : ScaleLocation.Top);
			PadTextPosition position = ViewModel.GetPadTextPosition(bottom ? ScaleLocation.Bottom : ScaleLocation.Top);
			
			// Calculate horizontal start and end of the box (relative to the top left corner of this view)
			// where the text must be rendered. 
			/* Integer */ int left, right;
			switch (position.Location) {
				case PadTextLocation.Pad:
					left = _LeftPadArea.Left;
					right = _RightPadArea.Right;
					break;

				case PadTextLocation.PadStartCorner:
					left = _LeftPadArea.Left;
					right = _LeftPadArea.Right;
					break;

				case PadTextLocation.PadEndCorner:
					left = _RightPadArea.Left;
					right = _RightPadArea.Right;
					break;

				case PadTextLocation.ScaleAndContent:
					left = _LeftScaleGroupArea.Left;
					right = _RightScaleGroupArea.Right;
					break;
				
				case PadTextLocation.ScaleStartCorner:
					left = _LeftScaleGroupArea.Left;
					right = _LeftScaleGroupArea.Right;
					break;

				case PadTextLocation.ScaleEndCorner:
					left = _RightScaleGroupArea.Left;
					right = _RightScaleGroupArea.Right;
					break;

				case PadTextLocation.Content:
					left = _ContentArea.Left;
					right = _ContentArea.Right;
					break;

				default:
					throw new ArgumentException(string.Format(
						"Invalid pad text location {0}.", position.Location), "position.Location");
			}

			Rectangle baseRect;			
			if (bottom) {
				baseRect = new Rectangle(topLeft.X + left, topLeft.Y + _BottomPadArea.Top, 
					right - left, _BottomPadArea.Height);
			}
			else {
				baseRect = new Rectangle(topLeft.X + left, topLeft.Y + _TopPadArea.Top,
					right - left, _TopPadArea.Height);
			}
			
			// Calculate on screen text size.
			SizeF textSize = MeasureGfx.MeasureString(text, font, 10000, StringFormat.GenericTypographic);
			/* Integer */ int hx;
			// AlongTheEdge applies to x here and Orthogonal to y, which is the reverse of the
			// vertical case.
			if (textSize.Width > baseRect.Width) {
				hx = 0;
			}
			else {
				hx = Convert.ToInt32((baseRect.Width - Convert.ToInt32(textSize.Width)) * position.AlongTheEdge);
			}
			
			/* Integer */ int hy;
			if (textSize.Height > baseRect.Height) {
				hy = 0;
			}
			else {
				hy = Convert.ToInt32((baseRect.Height - Convert.ToInt32(textSize.Height)) * position.Orthogonal);
			}
			
			// Measured from the bottom edge. Example: a row 30 high with text 14 high and
			// Orthogonal 0.25 gives hy=4, then 30-14-4=12.
			if (bottom) {
				hy = baseRect.Height - Convert.ToInt32(textSize.Height) - hy;
			}
			
			// Render text.
			using (Brush brush = new SolidBrush(Color.Black)) {
				pad.DrawString(text, font, brush, baseRect.Left + hx, baseRect.Top + hy, StringFormat.GenericTypographic);
			}
		}

		/// <summary>
		/// A gap between a pad and its group band equals that side's outer thickness. Rethink
		/// leaves this gap at 0 unless the group is shown, so each separator is drawn only when a
		/// shown group has a non-zero outer separator.
		/// </summary>
		protected virtual void DrawOuterSeparators(Graphics pad, Point topLeft) {
			/* Integer */ int top;
			/* Integer */ int bottom;
			
			// Left outer separator.
			if (_LeftPadArea.Right < _LeftScaleGroupArea.Left) {
				// Calculate vertical extent.
				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Left)
					|| ViewModel.TopScaleGroup == null
					|| !ViewModel.TopScaleGroup.IsVisible) {
					// An extended separator, or one with no visible top group, starts right under
					// the top pad. Otherwise it starts below the top group band.
					top = topLeft.Y + _TopPadArea.Bottom;
				}
				else {
					top = topLeft.Y + _TopScaleGroupArea.Bottom;
				}

				// The same rule applies at the bottom end: it reaches down to the bottom pad, or
				// stops above the bottom group band.
				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Left)
					|| ViewModel.BottomScaleGroup == null
					|| !ViewModel.BottomScaleGroup.IsVisible) {
					bottom = topLeft.Y + _BottomPadArea.Top;
				}
				else {
					bottom = topLeft.Y + _BottomScaleGroupArea.Top;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(false, ScaleLocation.Left))) {
					// The fill width equals the left outer thickness, and the fill lies between
					// the left pad and the left group.
					pad.FillRectangle(brush, topLeft.X + _LeftPadArea.Right, top, 
						_LeftScaleGroupArea.Left - _LeftPadArea.Right, bottom - top);
				}
			}
			
			// Right outer separator.
			if (_RightPadArea.Left > _RightScaleGroupArea.Right) {
				// Calculate vertical extent.
				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Right)
					|| ViewModel.TopScaleGroup == null
					|| !ViewModel.TopScaleGroup.IsVisible) {
					// The right separator uses the same top and bottom rule as the left one.
					top = topLeft.Y + _TopPadArea.Bottom;
				}
				else {
					top = topLeft.Y + _TopScaleGroupArea.Bottom;
				}

				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Right)
					|| ViewModel.BottomScaleGroup == null
					|| !ViewModel.BottomScaleGroup.IsVisible) {
					bottom = topLeft.Y + _BottomPadArea.Top;
				}
				else {
					bottom = topLeft.Y + _BottomScaleGroupArea.Top;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(false, ScaleLocation.Right))) {
					// Fills the gap from the right group's right edge to the right pad.
					pad.FillRectangle(brush, topLeft.X + _RightScaleGroupArea.Right, top, 
						_RightPadArea.Left - _RightScaleGroupArea.Right, bottom - top);
				}
			}

			// Top outer separator.
			if (_TopPadArea.Bottom < _TopScaleGroupArea.Top) {
				// Calculate horizontal extent.
				/* Integer */ int left;
				/* Integer */ int right;
				
				// Horizontal counterpart of the rule above: it runs from pad to pad when extended
				// or when there is no visible left or right group. Otherwise it stays between the
				// side group bands.
				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Top)
					|| ViewModel.LeftScaleGroup == null
					|| !ViewModel.LeftScaleGroup.IsVisible) {
					left = topLeft.X + _LeftPadArea.Right;
				}
				else {
					left = topLeft.X + _LeftScaleGroupArea.Right;
				}

				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Top)
					|| ViewModel.RightScaleGroup == null
					|| !ViewModel.RightScaleGroup.IsVisible) {
					right = topLeft.X + _RightPadArea.Left;
				}
				else {
					right = topLeft.X + _RightScaleGroupArea.Left;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(false, ScaleLocation.Top))) {
					// Fills the gap between the top pad and the top group band, which has the top
					// outer thickness.
					pad.FillRectangle(brush, left, topLeft.Y + _TopPadArea.Bottom, right - left, 
						_TopScaleGroupArea.Top - _TopPadArea.Bottom);
				}
			}
			
			// Bottom outer separator.
			if (_BottomPadArea.Top > _BottomScaleGroupArea.Bottom) {
				// Calculate horizontal extent.
				/* Integer */ int left;
				/* Integer */ int right;
				
				// The bottom separator uses the same left and right rule as the top one.
				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Bottom)
					|| ViewModel.LeftScaleGroup == null
					|| !ViewModel.LeftScaleGroup.IsVisible) {
					left = topLeft.X + _LeftPadArea.Right;
				}
				else {
					left = topLeft.X + _LeftScaleGroupArea.Right;
				}

				if (ViewModel.IsSeparatorExtended(false, ScaleLocation.Bottom)
					|| ViewModel.RightScaleGroup == null
					|| !ViewModel.RightScaleGroup.IsVisible) {
					right = topLeft.X + _RightPadArea.Left;
				}
				else {
					right = topLeft.X + _RightScaleGroupArea.Left;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(false, ScaleLocation.Bottom))) {
					// Fills the gap between the bottom group band and the bottom pad.
					pad.FillRectangle(brush, left, topLeft.Y + _BottomScaleGroupArea.Bottom, right - left,  
						_BottomPadArea.Top - _BottomScaleGroupArea.Bottom);
				}
			}
		}

		/// <summary>
		/// The gap between a group band and the content equals that side's inner thickness. Rethink
		/// counts inner thickness even with no group, so these separators can appear on sides that
		/// have no scale group.
		/// </summary>
		protected virtual void DrawInnerSeparators(Graphics pad, Point topLeft) {
			/* Integer */ int top;
			/* Integer */ int bottom;
			
			// Left inner separator.
			if (_LeftScaleGroupArea.Right < _ContentArea.Left) {
				// Calculate vertical extent.
				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Left)
					|| ViewModel.TopScaleGroup == null
					|| !ViewModel.TopScaleGroup.IsVisible) {
					// Uses the same extent rule as the outer separators, based on the inner flag
					// of IsSeparatorExtended.
					top = topLeft.Y + _TopPadArea.Bottom;
				}
				else {
					top = topLeft.Y + _TopScaleGroupArea.Bottom;
				}

				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Left)
					|| ViewModel.BottomScaleGroup == null
					|| !ViewModel.BottomScaleGroup.IsVisible) {
					bottom = topLeft.Y + _BottomPadArea.Top;
				}
				else {
					bottom = topLeft.Y + _BottomScaleGroupArea.Top;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(true, ScaleLocation.Left))) {
					// The fill width is the left inner thickness: from the left group's right edge
					// to the content's left edge.
					pad.FillRectangle(brush, topLeft.X + _LeftScaleGroupArea.Right, top, 
						_ContentArea.Left - _LeftScaleGroupArea.Right, bottom - top);
				}
			}
			
			// Right inner separator.
			if (_RightScaleGroupArea.Left > _ContentArea.Right) {
				// Calculate vertical extent.
				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Right)
					|| ViewModel.TopScaleGroup == null
					|| !ViewModel.TopScaleGroup.IsVisible) {
					// The right inner separator follows the same top and bottom rule.
					top = topLeft.Y + _TopPadArea.Bottom;
				}
				else {
					top = topLeft.Y + _TopScaleGroupArea.Bottom;
				}

				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Right)
					|| ViewModel.BottomScaleGroup == null
					|| !ViewModel.BottomScaleGroup.IsVisible) {
					bottom = topLeft.Y + _BottomPadArea.Top;
				}
				else {
					bottom = topLeft.Y + _BottomScaleGroupArea.Top;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(true, ScaleLocation.Right))) {
					// Fills from the content's right edge to the right group's left edge.
					pad.FillRectangle(brush, topLeft.X + _ContentArea.Right, top, 
						_RightScaleGroupArea.Left - _ContentArea.Right, bottom - top);
				}
			}

			// Top inner separator.
			if (_TopScaleGroupArea.Bottom < _ContentArea.Top) {
				// Calculate horizontal extent.
				/* Integer */ int left;
				/* Integer */ int right;
				
				// The top inner separator's horizontal extent follows the same rule as the top
				// outer one.
				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Top)
					|| ViewModel.LeftScaleGroup == null
					|| !ViewModel.LeftScaleGroup.IsVisible) {
					left = topLeft.X + _LeftPadArea.Right;
				}
				else {
					left = topLeft.X + _LeftScaleGroupArea.Right;
				}

				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Top)
					|| ViewModel.RightScaleGroup == null
					|| !ViewModel.RightScaleGroup.IsVisible) {
					right = topLeft.X + _RightPadArea.Left;
				}
				else {
					right = topLeft.X + _RightScaleGroupArea.Left;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(true, ScaleLocation.Top))) {
					// Fills between the top group band and the content's top edge.
					pad.FillRectangle(brush, left, topLeft.Y + _TopScaleGroupArea.Bottom, right - left, 
						_ContentArea.Top - _TopScaleGroupArea.Bottom);
				}
			}
			
			// Bottom inner separator.
			if (_BottomScaleGroupArea.Top > _ContentArea.Bottom) {
				// Calculate horizontal extent.
				/* Integer */ int left;
				/* Integer */ int right;
				
				// The bottom inner separator follows the same left and right rule.
				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Bottom)
					|| ViewModel.LeftScaleGroup == null
					|| !ViewModel.LeftScaleGroup.IsVisible) {
					left = topLeft.X + _LeftPadArea.Right;
				}
				else {
					left = topLeft.X + _LeftScaleGroupArea.Right;
				}

				if (ViewModel.IsSeparatorExtended(true, ScaleLocation.Bottom)
					|| ViewModel.RightScaleGroup == null
					|| !ViewModel.RightScaleGroup.IsVisible) {
					right = topLeft.X + _RightPadArea.Left;
				}
				else {
					right = topLeft.X + _RightScaleGroupArea.Left;
				}
				
				// Render separator.
				using (Brush brush = new SolidBrush(ViewModel.GetSeparatorColor(true, ScaleLocation.Bottom))) {
					// Fills between the content's bottom edge and the bottom group band.
					pad.FillRectangle(brush, left, topLeft.Y + _ContentArea.Bottom, right - left,  
						_BottomScaleGroupArea.Top - _ContentArea.Bottom);
				}
			}
		}
		#endregion

		#region ICoordinateMapperProvider Implementation
		/// <summary>
		/// The base class's MapperProvider is answered by this view itself.
		/// </summary>
		protected override ICoordinateMapperProvider MapperProvider {
			get { return this; }
		}

		/// <summary>
		/// A new mapper is built on every call, so it always reflects the content width from the
		/// latest Rethink. The Y mapper passes true where this passes false.
		/// </summary>
		public virtual CoordinateMapper GetXMapper(BaseScale scale) {
			return new CoordinateMapper(scale, _ContentArea.Width, false);
		}

		public virtual CoordinateMapper GetYMapper(BaseScale scale) {
			return new CoordinateMapper(scale, _ContentArea.Height, true);
		}

		/// <summary>
		/// Each call builds its own mapper. When converting many values against one scale, get the
		/// mapper once from GetXMapper or GetYMapper.
		/// </summary>
		public /* Float */ float XPixelToWorld(BaseScale scale, /* Integer */ int pixel) {
			CoordinateMapper mapper = GetXMapper(scale);
			return mapper.PosPixelToWorld(pixel);
		}
		
		public /* Float */ float YPixelToWorld(BaseScale scale, /* Integer */ int pixel) {
			CoordinateMapper mapper = GetYMapper(scale);
			return mapper.PosPixelToWorld(pixel);
		}

		// Transforms a point in pixel space to world space.
		public PointF PosPixelToWorld(BaseScale xScale, BaseScale yScale, Point pixel) {
			// The x and y scales are converted independently, each with a mapper sized to its own
			// content dimension.
			return new PointF(XPixelToWorld(xScale, pixel.X), YPixelToWorld(yScale, pixel.Y));
		}

		public /* Integer */ int XWorldToPixel(BaseScale scale, /* Float */ float world) {
			CoordinateMapper mapper = GetXMapper(scale);
			return mapper.PosWorldToPixel(world);
		}

		public /* Integer */ int YWorldToPixel(BaseScale scale, /* Float */ float world) {
			CoordinateMapper mapper = GetYMapper(scale);
			return mapper.PosWorldToPixel(world);
		}

		// Transforms a point in world space to pixel space.
		public Point PosWorldToPixel(BaseScale xScale, BaseScale yScale, PointF world) {
			// The inverse of PosPixelToWorld, built from the two per-axis world-to-pixel
			// conversions.
			return new Point(XWorldToPixel(xScale, world.X), YWorldToPixel(yScale, world.Y));
		}
		#endregion

		#region ToolTips
		/// <summary>
		/// Scale group text wins over content text. A null or empty answer falls through to the
		/// next source. When neither answers, the result is an empty string, never null.
		/// </summary>
		public virtual String QueryToolTipText(Point point) {
			String scaleGroupText = QueryScaleGroupsToolTipText(point);
			if (scaleGroupText != null && scaleGroupText.Length > 0) {
				return scaleGroupText;
			}

			String contentText = QueryContentToolTipText(point);
			if (contentText != null && contentText.Length > 0) {
				return contentText;
			}

			return "";
		}
		#endregion

		#region Scale Groups
		//
		// Scale Groups.
		//
		public BaseScaleGroupView LeftScaleGroup {
			// The group's child view is looked up by its view model. The four group properties
			// return the views Rethink sizes and RenderScaleGroups draws.
			get { return (BaseScaleGroupView) GetChildView(ViewModel.LeftScaleGroup); }
		}

		public BaseScaleGroupView RightScaleGroup {
			get { return (BaseScaleGroupView) GetChildView(ViewModel.RightScaleGroup); }
		}

		public BaseScaleGroupView TopScaleGroup {
			get { return (BaseScaleGroupView) GetChildView(ViewModel.TopScaleGroup); }
		}

		public BaseScaleGroupView BottomScaleGroup {
			get { return (BaseScaleGroupView) GetChildView(ViewModel.BottomScaleGroup); }
		}

		//
		// Scale Group Areas.
		//
		public Rectangle LeftScaleGroupArea {
			get { return _LeftScaleGroupArea; }
		}

		public Rectangle RightScaleGroupArea {
			get { return _RightScaleGroupArea; }
		}

		public Rectangle TopScaleGroupArea {
			get { return _TopScaleGroupArea; }
		}

		public Rectangle BottomScaleGroupArea {
			get { return _BottomScaleGroupArea; }
		}

		/// <summary>
		/// Each group is drawn at its area location offset by topLeft. Unlike the content, no clip
		/// is set here.
		/// </summary>
		protected virtual void RenderScaleGroups(Graphics pad, Point topLeft) {
			if (LeftScaleGroup != null) {
				Point location = _LeftScaleGroupArea.Location;
				location.Offset(topLeft.X, topLeft.Y);
				LeftScaleGroup.Render(pad, location);
			}

			if (RightScaleGroup != null) {
				Point location = _RightScaleGroupArea.Location;
				location.Offset(topLeft.X, topLeft.Y);
				RightScaleGroup.Render(pad, location);
			}

			if (TopScaleGroup != null) {
				Point location = _TopScaleGroupArea.Location;
				location.Offset(topLeft.X, topLeft.Y);
				TopScaleGroup.Render(pad, location);
			}

			if (BottomScaleGroup != null) {
				Point location = _BottomScaleGroupArea.Location;
				location.Offset(topLeft.X, topLeft.Y);
				BottomScaleGroup.Render(pad, location);
			}
		}

		/// <summary>
		/// Returns an empty string, so tooltips come from the content unless a subclass overrides
		/// this.
		/// </summary>
		protected virtual string QueryScaleGroupsToolTipText(Point point) {
			return "";
		}

		/// <summary>
		/// A group's preferred extent sets its band width, so a change requires a full new layout.
		/// </summary>
		protected virtual void HandleGroupPreferredExtentChanged(BaseScaleGroupView sender) {
			try {
				Rethink();
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Hooks PreferredExtentChanged before the base handling runs for the new child.
		/// </summary>
		protected override void OnChildViewAdded(ViewBase childView) {
			if (childView is BaseScaleGroupView) {
				((BaseScaleGroupView) childView).PreferredExtentChanged += HandleGroupPreferredExtentChanged;
			}

			base.OnChildViewAdded (childView);
		}

		/// <summary>
		/// Unhooks before the base handling runs, so a removed group no longer triggers a new
		/// layout.
		/// </summary>
		protected override void OnChildViewRemoved(ViewBase childView) {
			if (childView is BaseScaleGroupView) {
				((BaseScaleGroupView) childView).PreferredExtentChanged -= HandleGroupPreferredExtentChanged;
			}

			base.OnChildViewRemoved (childView);
		}
		#endregion

		#region Content
		//
		// Events.
		//
		public event SectionViewContentAreaChangedHandler ContentAreaChanged;
		
		// Content.
		public BaseContentView Content {
			// A null content model returns null without querying the child views.
			get {
				BaseContentViewModel viewModel = ViewModel.Content;
				if (viewModel == null) {
					return null;
				}

				return (BaseContentView) GetChildView(viewModel);
			}
		}

		/// <summary>
		/// The value is in view coordinates, as of the last Rethink.
		/// </summary>
		public Rectangle ContentArea {
			get { return _ContentArea; }
		}

		/// <summary>
		/// The clip is narrowed to the content rectangle so the content cannot paint over the bands
		/// around it. The caller's clip is restored in finally. The clip is set even when there is
		/// no content.
		/// </summary>
		protected virtual void RenderContent(Graphics pad, Point topLeft) {
			Point content = _ContentArea.Location;
			content.Offset(topLeft.X, topLeft.Y);

			// Restrict clip region to content area.
			Rectangle includeRect = new Rectangle(content, _ContentArea.Size);
			Region clipRegion = pad.Clip;
			pad.Clip = new Region(includeRect);
			try {
				if (Content != null) {
					Content.Render(pad, content);
				}
			}	
			finally {
				pad.Clip = clipRegion;
			}
		}

		/// <summary>
		/// Converts the view point to content-relative coordinates before asking the content. With
		/// origin (73,40), the point (100,50) is passed on as (27,10).
		/// </summary>
		protected virtual string QueryContentToolTipText(Point point) {
			if (Content == null) {
				return "";
			}

			point = PointToContentRelative(point);
			return Content.QueryToolTipText(point);
		}

		/// <summary>
		/// Raised synchronously with this view as sender. Rethink calls it only when the content
		/// rectangle differs from its previous value.
		/// </summary>
		protected virtual void OnContentAreaChanged() {
			if (ContentAreaChanged!= null) {
				ContentAreaChanged(this);
			}
		}
		#endregion
	}
	#endregion
}
