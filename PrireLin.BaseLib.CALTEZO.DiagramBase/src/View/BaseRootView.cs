/*
 * Lays out a diagram's root view as a grid of cells inside _CellGridArea, divides its pixels among
 * rows and columns, sizes each child section view to the cells it spans, and paints the sections,
 * the empty cells, the separators and an outer border. RethinkCellGridRows and
 * RethinkCellGridColumns fill the position arrays that RethinkSections, the coordinate helpers and
 * all rendering read, so those arrays must be current before any of them run. The coordinate
 * helpers map between root, section and content space by adding or removing the grid area origin
 * and the start of the section's first cell. Handlers for view model events, detached in Dispose,
 * either re-run layout or ask for a redraw, and Redraw itself only raises RedrawRequest.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public partial class BaseRootView : ViewBase
	{
		/// <summary>
		/// Raised by Redraw with this view as argument, so the host decides when to paint; with no
		/// subscriber a redraw request is dropped.
		/// </summary>
		public event RootViewRedrawRequestHandler RedrawRequest;

		/// <summary>
		/// Row and column positions are measured from this rectangle's top-left corner, so its
		/// Location is added on top of them in rendering and in the From/To coordinate helpers.
		/// </summary>
		protected Rectangle _CellGridArea;

		/// <summary>
		/// Indexed by a section's Row and Column; the Rethink loops write entries 0 to count-1, so
		/// each array needs at least CellGridRowCount or CellGridColumnCount entries.
		/// </summary>
		protected CellGridRowInfo[] _CellGridRowInfos;
		protected CellGridColumnInfo[] _CellGridColumnInfos;

		public BaseRootView (IViewFactory viewFactory, RenderDeviceKind renderDevice, Graphics measureGfx, BaseRootViewModel viewModel) 
			: this (new BaseViewEnvironment (viewFactory, renderDevice, measureGfx), viewModel) {
		}

		/// <summary>
		/// Detaching the handlers means the view model's events no longer hold a reference to this
		/// view or call into it after disposal.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if ( disposing ) {
				_CellGridRowInfos = null;
				_CellGridColumnInfos = null;

				if ( _ViewModel != null ) {
					ViewModel.BackgroundChanged      -= HandleBackgroundChanged;
					ViewModel.BorderChanged          -= HandleBorderChanged;
					ViewModel.CellGridChanged        -= HandleCellGridChanged;
					ViewModel.SectionAdded           -= HandleSectionAdded;
					ViewModel.SectionRemoved         -= HandleSectionRemoved;
					ViewModel.SectionGridAllocationChanged -= HandleSectionGridAllocationChanged;
					ViewModel.SectionVisibleChanged  -= HandleSectionVisibleChanged;
				}
			}
		}

		/// <summary>
		/// Hides the base property with a typed cast; the cast throws if the stored model is not a
		/// BaseRootViewModel.
		/// </summary>
		public new BaseRootViewModel ViewModel {
			get { return (BaseRootViewModel) base.ViewModel; }
		}

		public Rectangle SectionGridArea {
			get { return _CellGridArea; }
		}

		/// <summary>
		/// Splits the grid height evenly among rows after removing the separator lines, giving any
		/// leftover pixels to the first rows one each. Example: height 101, 3 rows, line height 2
		/// gives h = 97, ph = 32, rem = 1, so the rows are [0,33), [35,67) and [69,101).
		/// </summary>
		protected virtual void RethinkCellGridRows () {
			uint rowCount = ViewModel.CellGridRowCount;
			int d = ViewModel.CellGridLineHeight;

			// Divides by rowCount below, so the grid needs at least one row.
			int h = _CellGridArea.Height - (((int) rowCount - 1) * d); // intter-row line heights
			// When the lines alone exceed the area, rows get zero height instead of negative
			// height.
			h = Math.Max (h, 0);

			int ph = h / (int) rowCount;
			int rem = h - (ph * (int) rowCount);

			int rs = 0;

			for ( uint i = 0; i < rowCount; ++i ) {
				// There is no separator before the first row, and clamping to the area height
				// makes overflowing rows collapse at the bottom edge.
				if ( i != 0  && rs < _CellGridArea.Height ) {
					rs += d;
					rs  = Math.Min (rs, _CellGridArea.Height);
				}

				_CellGridRowInfos [i].StartPos = rs;
				_CellGridRowInfos [i].EndPos   = Math.Min (rs + ph, _CellGridArea.Height);
				// The leftover pixel is added after the clamp above.
				if ( rem != 0 ) {
					_CellGridRowInfos [i].EndPos += 1;
					--rem;
				}

				// Advances by the final height, extra pixel included, so the next separator starts
				// right after it.
				rs += _CellGridRowInfos [i].Height;
			}
		}

		/// <summary>
		/// Same split as RethinkCellGridRows, applied to the width with CellGridLineWidth; it
		/// likewise needs at least one column.
		/// </summary>
		protected virtual void RethinkCellGridColumns () {
			int  d;
			uint columnCount = ViewModel.CellGridColumnCount;
			d = ViewModel.CellGridLineWidth;

			int w = _CellGridArea.Width - (((int) columnCount - 1) * d); // intter-column line widths
			w = Math.Max (w, 0);

			int pw = w / (int) columnCount;
			int rem = w - (pw * (int) columnCount);

			int rs = 0;

			for ( uint i = 0; i < columnCount; ++i ) {
				if ( i != 0 && rs < _CellGridArea.Width ) {
					rs += d;
					rs  = Math.Min (rs, _CellGridArea.Width);
				}

				_CellGridColumnInfos [i].StartPos = rs;
				_CellGridColumnInfos [i].EndPos   = Math.Min (rs + pw, _CellGridArea.Width);
				if ( rem != 0 ) {
					_CellGridColumnInfos [i].EndPos += 1;
					--rem;
				}

				rs += _CellGridColumnInfos [i].Width;
			}
		}

		/// <summary>
		/// Sets only each section's Size, from the start of its first cell to the end of its last
		/// spanned cell, so the separators it spans belong to it. Example: column 0 with span 2
		/// over columns [0,33) and [35,67) gives width 67. The section's position is derived from
		/// the grid whenever needed.
		/// </summary>
		protected virtual void RethinkSections () {
			foreach ( BaseSectionView kvp in _ChildViews.Values ) {
				uint cs = kvp.ViewModel.Column;
				uint ce = cs + kvp.ViewModel.ColumnSpan - 1;
				int xs = _CellGridColumnInfos [cs].StartPos;
				int xe = _CellGridColumnInfos [ce].EndPos;

				uint rs = kvp.ViewModel.Row;
				uint re = rs + kvp.ViewModel.RowSpan - 1;
				int ys = _CellGridRowInfos [rs].StartPos;
				int ye = _CellGridRowInfos [re].EndPos;

				kvp.Size = new Size (xe - xs, ye - ys);
			}
		}

		/// <summary>
		/// The location is relative to the grid area, not to the root view, because
		/// _CellGridArea.Location is not added.
		/// </summary>
		public Rectangle GetSectionArea (BaseSectionView section) {
			CellGridColumnInfo c = _CellGridColumnInfos [section.ViewModel.Column];
			CellGridRowInfo    r = _CellGridRowInfos [section.ViewModel.Row];

			return new Rectangle (new Point (c.StartPos, r.StartPos), section.Size);
		}

		// relative to the rootView's _SectionGridArea
		public virtual bool IsPointInSection (BaseSectionView section, Point point) {
			if ( ! IsXInSection (section, point.X) ) {
				return false;
			}
			if ( ! IsYInSection (section, point.Y) ) {
				return false;
			}
			return true;
		}

		// relative to the rootView's _SectionGridArea
		public virtual bool IsXInSection (BaseSectionView section, int x) {
			// Subtracting _CellGridArea.X in XToSectionRelative means x arrives in root view
			// coordinates; the test is half-open, so x equal to the width is outside.
			x = XToSectionRelative (section, x);
			return x >= 0 && x < section.Size.Width;
		}

		// relative to the rootView's _SectionGridArea
		public virtual bool IsYInSection (BaseSectionView section, int y) {
			y = YToSectionRelative (section, y);
			return y >= 0 && y < section.Size.Height;
		}

		// relative to the rootView's _SectionGridArea
		public virtual Point PointToSectionRelative (BaseSectionView section, Point point) {
			point.X = XToSectionRelative (section, point.X);
			point.Y = YToSectionRelative (section, point.Y);
			return point;
		}

		// relative to the rootView's _SectionGridArea
		public virtual int XToSectionRelative (BaseSectionView section, int x) {
			// Example: grid area X = 10 and column start 35 turn x = 50 into 5.
			x -= _CellGridArea.X;
			CellGridColumnInfo c = _CellGridColumnInfos [section.ViewModel.Column];
			x -= c.StartPos;

			return x;
		}

		// relative to the rootView's _SectionGridArea
		public virtual int YToSectionRelative (BaseSectionView section, int y) {
			y -= _CellGridArea.Y;
			CellGridRowInfo r = _CellGridRowInfos [section.ViewModel.Row];
			y -= r.StartPos;

			return y;
		}

		// relative to the section view's _PaintArea
		public virtual Point PointFromSectionRelative (BaseSectionView section, Point point) {
			point.X = XFromSectionRelative (section, point.X);
			point.Y = YFromSectionRelative (section, point.Y);

			return point;
		}

		// relative to the section view's _PaintArea
		public virtual int XFromSectionRelative (BaseSectionView section, int x) {
			// Adds the same two offsets that XToSectionRelative removes, so a round trip returns
			// the original value.
			CellGridColumnInfo c = _CellGridColumnInfos [section.ViewModel.Column];
			x += c.StartPos;
			x += _CellGridArea.X;

			return x;
		}

		// relative to the section view's _PaintArea
		public virtual int YFromSectionRelative (BaseSectionView section, int y) {
			CellGridRowInfo r = _CellGridRowInfos [section.ViewModel.Row];
			y += r.StartPos;
			y += _CellGridArea.Y;

			return y;
		}

		// relative to the section view's content
		public virtual bool IsPointInContent (BaseSectionView section, Point point) {
			if ( ! IsXInContent (section, point.X) ) {
				return false;
			}
			if ( ! IsYInContent (section, point.Y) ) {
				return false;
			}
			return true;
		}

		// relative to the section view's content
		public virtual bool IsXInContent (BaseSectionView section, int x) {
			// Only coordinates inside the section's own rectangle reach the section's content
			// test.
			x = XToSectionRelative (section, x);

			if ( x < 0 || x >= section.Size.Width ) {
				return false;
			}

			return section.IsXInContent (x);
		}

		// relative to the section view's content
		public virtual bool IsYInContent (BaseSectionView section, int y) {
			y = YToSectionRelative (section, y);

			if ( y < 0 || y >= section.Size.Height ) {
				return false;
			}

			return section.IsYInContent (y);
		}

		// relative to the section view's content
		public virtual Point PointToContentRelative (BaseSectionView section, Point point) {
			// Converts in two stages, root to section and then section to content.
			point = PointToSectionRelative (section, point);
			return section.PointToContentRelative (point);
		}

		// relative to the section view's content
		public virtual int XToContentRelative (BaseSectionView section, int x) {
			x = XToSectionRelative (section, x);
			return section.XToContentRelative (x);
		}

		// relative to the section view's content
		public virtual int YToContentRelative (BaseSectionView section, int y) {
			y = YToSectionRelative (section, y);
			return section.YToContentRelative (y);
		}

		// relative to the section view's content
		public virtual Point PointFromContentRelative (BaseSectionView section, Point point) {
			// Applies the two stages in reverse order: content to section, then section to root.
			point = section.PointFromContentRelative (point);
			return PointFromSectionRelative (section, point);
		}

		// relative to the section view's content
		public virtual int XFromContentRelative (BaseSectionView section, int x) {
			x = section.XFromContentRelative (x);
			return XFromSectionRelative (section, x);
		}

		// relative to the section view's content
		public virtual int YFromContentRelative (BaseSectionView section, int y) {
			y = section.YFromContentRelative (y);
			return YFromSectionRelative (section, y);
		}

		/// <summary>
		/// The cells are painted first, then the border over the view's edges, then the overlays on
		/// top; topLeft is where the root view's origin lands on pad.
		/// </summary>
		public virtual void Render (Graphics pad, Point topLeft) {
			if ( _Size.Width == 0 || _Size.Height == 0 ) {
				return;
			}

			RenderCellGrid (pad, topLeft);

			using ( Brush borderBrush = new SolidBrush (ViewModel.BorderColor) ) {
				// first, top and bottom lines
				int activeBorderHeight = Math.Min (ViewModel.BorderLineHeight, _Size.Height); // active border height is at most the root view height
				pad.FillRectangle (borderBrush, topLeft.X, topLeft.Y, _Size.Width, activeBorderHeight);
				pad.FillRectangle (borderBrush, topLeft.X, topLeft.Y + _Size.Height - activeBorderHeight, _Size.Width, activeBorderHeight);

				// then, left and right lines
				int activeBorderWidth = Math.Min (ViewModel.BorderLineWidth, _Size.Width);
				pad.FillRectangle (borderBrush, topLeft.X, topLeft.Y, activeBorderWidth, _Size.Height);
				pad.FillRectangle (borderBrush, topLeft.X + _Size.Width - activeBorderWidth, topLeft.Y, activeBorderWidth, _Size.Height);
			}

			RenderOverlays (pad, topLeft);
		}

		/// <summary>
		/// Sections are drawn first and separators last, so the separator gaps are filled after
		/// both the sections and the background.
		/// </summary>
		protected virtual void RenderCellGrid (Graphics pad, Point topLeft) {
			if ( _CellGridArea.Width == 0 || _CellGridArea.Height == 0 ) {
				// nothing to do here
				return;
			}

			foreach ( BaseSectionView section in _ChildViews.Values ) {
				RenderSection (pad, topLeft, section);
			}

			DrawUnoccupiedCells (pad, topLeft);
			DrawSectionSeparators (pad, topLeft);
		}

		/// <summary>
		/// topLeft is a copy of the caller's value, so Offset here changes only this call's origin.
		/// </summary>
		protected virtual void RenderSection (Graphics pad, Point topLeft, BaseSectionView section) {
			if ( section.Size.Width == 0 || section.Size.Height == 0 ) {
				return;
			}

			// Cells of a hidden section are left to DrawUnoccupiedCells, which fills them with
			// background.
			if ( ! section.ViewModel.IsVisible ) {
				return;
			}

			CellGridColumnInfo c = _CellGridColumnInfos [section.ViewModel.Column];
			CellGridRowInfo    r = _CellGridRowInfos [section.ViewModel.Row];

			int xoffset = c.StartPos;
			int yoffset = r.StartPos;

			topLeft.Offset (_CellGridArea.Location.X + xoffset, _CellGridArea.Location.Y + yoffset);

			section.Render (pad, topLeft);
		}

		protected virtual void DrawUnoccupiedCells (Graphics pad, Point topLeft) {
			uint rowCount    = ViewModel.CellGridRowCount;
			uint columnCount = ViewModel.CellGridColumnCount;
			// Marks the cells covered by visible sections; every cell left false is painted with
			// the background color.
			bool [,] hitmap  = new bool [rowCount, columnCount];

			for ( uint i = 0; i < rowCount; ++i ) {
				for ( uint j = 0; j < columnCount; ++j ) {
					hitmap [i, j] = false;
				}
			}

			foreach ( BaseSectionView section in _ChildViews.Values ) {
				if ( section.ViewModel.IsVisible ) {
					uint rowStart       = section.ViewModel.Row;
					uint rowHeight      = section.ViewModel.RowSpan;
					uint columnStart    = section.ViewModel.Column;
					uint columnWidth    = section.ViewModel.ColumnSpan;

					for ( uint i = 0; i < rowHeight; ++i ) {
						for ( uint j = 0; j < columnWidth; ++j ) {
							// Row+RowSpan and Column+ColumnSpan must stay within the grid counts,
							// or this index throws; overlapping sections simply mark a cell twice.
							hitmap [rowStart + i, columnStart + j] = true;
						}
					}
				}
			}

			using ( Brush backgroundBrush = new SolidBrush (ViewModel.BackgroundColor) ) {
				for ( uint i = 0; i < rowCount; ++i ) {
					for ( uint j = 0; j < columnCount; ++j ) {
						if ( ! hitmap [i, j] ) {
							Rectangle r = new Rectangle ();
							// The cell rectangle in pad coordinates: the origin, plus the grid
							// area offset, plus the cell start.
							r.X      = topLeft.X + _CellGridArea.X + _CellGridColumnInfos [j].StartPos;
							r.Y      = topLeft.Y + _CellGridArea.Y + _CellGridRowInfos [i].StartPos;
							r.Width  = _CellGridColumnInfos [j].Width;
							r.Height = _CellGridRowInfos [i].Height;

							pad.FillRectangle (backgroundBrush, r);
						}
					}
				}
			}
		}

		/// <summary>
		/// vhitm[i,j] means draw the vertical separator left of column j in row i, and hhitm[i,j]
		/// means draw the horizontal one above row i in column j. A boundary is cleared where a
		/// section spans across it; unlike the background pass, hidden sections clear boundaries
		/// too.
		/// </summary>
		protected virtual void DrawSectionSeparators (Graphics pad, Point topLeft) {
			uint rowCount    = ViewModel.CellGridRowCount;
			uint columnCount = ViewModel.CellGridColumnCount;
			bool [,] vhitm   = new bool [rowCount, columnCount]; // vertical hit map
			bool [,] hhitm   = new bool [rowCount, columnCount]; // horizontal hit map

			for ( uint i = 0; i < rowCount; ++i ) {
				for ( uint j = 0; j < columnCount; ++j ) {
					vhitm [i, j] = true;
					hhitm [i, j] = true;
				}
			}

			foreach ( BaseSectionView section in _ChildViews.Values ) {
				uint rowStart       = section.ViewModel.Row;
				uint rowHeight      = section.ViewModel.RowSpan;
				uint columnStart    = section.ViewModel.Column;
				uint columnWidth    = section.ViewModel.ColumnSpan;

				// vertical separators
				for ( uint i = 1; i < columnWidth; ++i ) {
					// Starting at 1 skips the section's left edge, so only the boundaries inside
					// it are cleared. Example: column 1 with span 3 clears the boundaries before
					// columns 2 and 3.
					for ( uint j = 0; j < rowHeight; ++j ) {
						vhitm [rowStart + j, columnStart + i] = false;
					}
				}

				// horizontal separators
				for ( uint i = 1; i < rowHeight; ++i ) {
					// Starting at 1 keeps the section's top edge, as the vertical pass above does
					// for the left edge.
					for ( uint j = 0; j < columnWidth; ++j ) {
						hhitm [rowStart + i, columnStart + j] = false;
					}
				}
			}

			using ( Brush separatorBrush = new SolidBrush (ViewModel.BorderColor) ) {
				// ------->    j
				// |      -------
				// |      |*|-|-|
				// |      |-|*|-|
				// |      |-|-|*|
				// v      -------
				// i

				// the punches represents cell grid area points we should ignore
				// the content area between punches are separators we should draw

				// draw vertical separators
				for ( uint j = 1; j < columnCount; ++j ) {
					// Each piece spans the gap between columns j-1 and j, and vertically runs from
					// the end of the row above to the start of the row below, so it also covers
					// the crossing gaps; the horizontal pass paints those crossings again.
					for ( uint i = 0; i < rowCount; ++i ) {

						if ( vhitm [i, j] ) {
							int x  = topLeft.X + _CellGridArea.X + _CellGridColumnInfos [j-1].EndPos;
							int x2 = topLeft.X + _CellGridArea.X + _CellGridColumnInfos [j].StartPos;

							int y, y2;
							// The first and last rows stop at their own edges, since there is no
							// neighbouring row.
							if ( i == 0 ) {
								y = _CellGridRowInfos [i].StartPos;
							} else {
								y = _CellGridRowInfos [i-1].EndPos;
							}
							y += topLeft.Y + _CellGridArea.Y;

							if ( i + 1 == rowCount ) {
								y2 = _CellGridRowInfos [i].EndPos;
							} else {
								y2 = _CellGridRowInfos [i+1].StartPos;
							}
							y2 += topLeft.Y + _CellGridArea.Y;

							pad.FillRectangle (separatorBrush, x, y, x2-x, y2-y);
						}

					}
				}

				// draw horizontal separators
				for ( uint i = 1; i < rowCount; ++i ) {
					for ( uint j = 0; j < columnCount; ++j ) {

						if ( hhitm [i, j] ) {
							int y  = topLeft.Y + _CellGridArea.Y + _CellGridRowInfos [i-1].EndPos;
							int y2 = topLeft.Y + _CellGridArea.Y + _CellGridRowInfos [i].StartPos;

							int x, x2;
							// Horizontally each piece runs from the end of the previous column to
							// the start of the next one, except in the first and last columns.
							if ( j == 0 ) {
								x = _CellGridColumnInfos [j].StartPos;
							} else {
								x = _CellGridColumnInfos [j-1].EndPos;
							}
							x += topLeft.X + _CellGridArea.X;

							if ( j + 1 == columnCount ) {
								x2 = _CellGridColumnInfos [j].EndPos;
							} else {
								x2 = _CellGridColumnInfos [j+1].StartPos;
							}
							x2 += topLeft.X + _CellGridArea.X;

							pad.FillRectangle (separatorBrush, x, y, x2-x, y2-y);
						}

					}
				}
			}
		}

		/// <summary>
		/// Empty hook; Render calls it last, so overrides draw over the border and the cells.
		/// </summary>
		protected virtual void RenderOverlays (Graphics pad, Point topLeft) {
		}

		public override void Redraw () {
			if ( RedrawRequest != null ) {
				RedrawRequest (this);
			}
		}

		/// <summary>
		/// Asks every section in turn with a section-relative point, without a bounds check, so
		/// each section decides whether the point concerns it. The first non-empty text wins; when
		/// no section answers, the result is an empty string, not null.
		/// </summary>
		public virtual string QueryToolTipText (Point point) {
			foreach ( BaseSectionView section in _ChildViews.Values ) {
				Point p = PointToSectionRelative (section, point);
				string s = section.QueryToolTipText (p);
				if ( s != null && s.Length != 0 ) {
					return s;
				}
			}

			return "";
		}

		/// <summary>
		/// Any exception is swallowed, so it never reaches the code that raised the event.
		/// </summary>
		protected virtual void HandleBackgroundChanged (BaseRootViewModel sender, string property) {
			try {
				Redraw ();
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// Only line width or line height changes need new layout before the redraw; any other
		/// property name only redraws.
		/// </summary>
		protected virtual void HandleBorderChanged (BaseRootViewModel sender, string property) {
			try {
				switch ( property ) {
					case BaseRootViewModel.BorderPropertyLineWidth:
					case BaseRootViewModel.BorderPropertyLineHeight:
						Rethink ();
						break;
				}
				Redraw ();
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// Cell grid line sizes change the pixel split, so layout runs before the redraw.
		/// </summary>
		protected virtual void HandleCellGridChanged (BaseRootViewModel sender, string property) {
			try {
				switch ( property ) {
					case BaseRootViewModel.CellGridPropertyLineWidth:
					case BaseRootViewModel.CellGridPropertyLineHeight:
						Rethink ();
						break;
				}
				Redraw ();
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// This handler itself calls neither Rethink nor Redraw.
		/// </summary>
		protected virtual void HandleSectionAdded (BaseRootViewModel sender, BaseSectionViewModel sectionViewModel) {
			try {
				AddChildView (this, sectionViewModel);
			} catch ( Exception ) {
			}
		}

		protected virtual void HandleSectionRemoved (BaseRootViewModel sender, BaseSectionViewModel sectionViewModel) {
			try {
				RemoveChildView (sectionViewModel);
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// A new row, column or span moves the section's cells, so layout must run before the
		/// redraw.
		/// </summary>
		protected virtual void HandleSectionGridAllocationChanged (BaseRootViewModel sender, BaseSectionViewModel section) {
			try {
				Rethink ();
				Redraw ();
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// Visibility affects only painting, in RenderSection and DrawUnoccupiedCells, not layout,
		/// so a redraw suffices.
		/// </summary>
		protected virtual void HandleSectionVisibleChanged (BaseRootViewModel sender, BaseSectionViewModel section) {
			try {
				Redraw ();
			} catch ( Exception ) {
			}
		}

		protected virtual void HandleRubberBandChanged (BaseRootViewModel sender) {
			try {
				Redraw ();
			} catch ( Exception ) {
			}
		}

		/// <summary>
		/// A half-open pixel range [StartPos, EndPos) measured from the grid area's top. Being a
		/// mutable struct, it is updated in place through array indexing, which changes the stored
		/// element.
		/// </summary>
		protected struct CellGridRowInfo {
			private int _StartPos;
			private int _EndPos;

			public CellGridRowInfo (int startPos, int endPos) {
				_StartPos = startPos;
				_EndPos   = endPos;
			}

			public int StartPos {
				get { return _StartPos; }
				set { _StartPos = value; }
			}

			public int EndPos {
				get { return _EndPos; }
				set { _EndPos = value; }
			}

			public int Height {
				get { return _EndPos - _StartPos; }
			}
		}

		/// <summary>
		/// The column counterpart of CellGridRowInfo, with Width derived as EndPos minus StartPos.
		/// </summary>
		protected struct CellGridColumnInfo {
			private int _StartPos;
			private int _EndPos;

			public CellGridColumnInfo (int startPos, int endPos) {
				_StartPos = startPos;
				_EndPos   = endPos;
			}

			public int StartPos {
				get { return _StartPos; }
				set { _StartPos = value; }
			}

			public int EndPos {
				get { return _EndPos; }
				set { _EndPos = value; }
			}

			public int Width {
				get { return _EndPos - _StartPos; }
			}
		}
	}
}
