using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	/// <summary>
	/// Cursor layer: always unbuffered, so cursor moves redraw without rebuilding a bitmap.
	/// </summary>
	public class BaseCursorLayerView : BaseLayerView
	{
		public BaseCursorLayerView( ViewBase parent, BaseCursorLayerViewModel viewModel ) : base( parent, viewModel, false )
		{
			ViewModel.CursorSetChanged 	+= new CursorLayerViewModelCursorSetChangedHandler( HandleCursorSetChanged );
			ViewModel.CursorChanged 	+= new CursorLayerViewModelCursorChangedHandler( HandleCursorChanged );
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( ViewModel != null )
				{
					ViewModel.CursorSetChanged 	-= new CursorLayerViewModelCursorSetChangedHandler( HandleCursorSetChanged );
					ViewModel.CursorChanged		-= new CursorLayerViewModelCursorChangedHandler( HandleCursorChanged );
				}
			}
			base.Dispose( disposing );
		}

		public new			BaseCursorLayerViewModel ViewModel
		{
			get { return (BaseCursorLayerViewModel) base.ViewModel; }
		}
		
		protected override bool			IsMappingScale( BaseScale scale )
		{
			foreach ( BaseCursor cursor in ViewModel.CursorManager.Cursors )
			{
				if ( scale == cursor.XScale ) return true;
				if ( scale == cursor.YScale ) return true;
			}
			return base.IsMappingScale( scale );
		}
		
		protected override void DoDraw(Graphics pad, Point topLeft)
		{
			foreach ( BaseCursor cursor in ViewModel.Cursors )
				DrawCursor( pad, topLeft, cursor );
  			// Reported to the cursor manager after every visible cursor has been drawn.
  			ViewModel.CursorManager.OnCursorsDrawn();
		}

		protected virtual void			DrawCursor( Graphics pad, Point topLeft, BaseCursor cursor )
		{
			if ( !cursor.IsVisible )
				return;

			CoordinateMapper xMapper;
			int x;
			// Without an X scale, x stays 0 and no vertical leg is drawn; the same applies to Y
			// below.
			if ( cursor.XScale == null )
			{
				xMapper	= null;
				x		= 0;
			}
			else
			{
				xMapper	= MapperProvider.GetXMapper( cursor.XScale );
				x		= xMapper.PosWorldToPixel( cursor.Position.X );
			}

			CoordinateMapper yMapper;
			int y;
			if ( cursor.YScale == null )
			{
				yMapper = null;
				y		= 0;
			}
			else
			{
				yMapper	= MapperProvider.GetYMapper( cursor.YScale );
				y = yMapper.PosWorldToPixel( cursor.Position.Y );
			}

			Pen cursorPen			= new Pen( ViewModel.GetCursorColor( cursor ), cursor.CursorStrength );

			try
			{
				// The 6 by 6 mark is centred on the cursor point and drawn only when that point
				// lies inside the layer.
				if ( cursor.IsMarkVisible && x >= 0 && x < _Size.Width && y >= 0 && y < _Size.Height )
					pad.DrawEllipse( cursorPen, topLeft.X + x - 3, topLeft.Y + y - 3, 6, 6 );

				if ( cursor.AreLegsVisible )
				{
					// Inactive cursors have dashed legs.
					if ( !cursor.IsActive )
						cursorPen.DashStyle = DashStyle.Dash;

					if ( xMapper != null )
					{
						if ( cursor.Style == CursorStyle.BothLegs || cursor.Style == CursorStyle.VerticalLegOnly )
						{
							if ( x >= 0 && x < _Size.Width )
							{
								Point from		= new Point( topLeft.X + x, topLeft.Y );
								Point to		= new Point( topLeft.X + x, topLeft.Y + _Size.Height );
								// A description splits the vertical leg to leave room for the
								// text.
								if ( cursor.Description != string.Empty )
								{
									DrawCursorLine( pad, cursorPen, from, to, cursor.Description, cursor.CursorEnd );
								}
								else
								{
									pad.DrawLine( cursorPen, from, to );
								}
							}
						}
					}

					if ( yMapper != null )
					{
						if ( cursor.Style == CursorStyle.BothLegs || cursor.Style == CursorStyle.HorizontalLegOnly )
						{
							if ( y >= 0 && y < _Size.Height )
							{
								Point from	= new Point( topLeft.X, topLeft.Y + y );
								Point to	= new Point( topLeft.X + _Size.Width, topLeft.Y + y );
								pad.DrawLine( cursorPen, from, to );
							}
						}
					}
				}
			}
			finally
			{
				// The pen is disposed even when drawing throws.
				if ( cursorPen != null )
					cursorPen.Dispose();
			}
		}

		/// <summary>
		/// Draw the vertical description text along with the cursor line.
		/// The method also takes into account the Cursor End value if any is set.
		/// The cursor end is subtracted from the end point of the line ( lineEnd.Y ):
		/// zero gives a full length cursor, a positive value ends the cursor that many
		/// pixels above the end of the graph, a negative value extends it below.
		/// </summary>
		private void DrawCursorLine( Graphics pad, Pen cursorPen, Point lineStart, Point lineEnd, string Description, int cursorEnd  )
		{
			PointF textStart;
			// Height and width of the description text found by the MeasureString method.
			SizeF textSize = new SizeF();
			using ( Brush textBrush = new SolidBrush( cursorPen.Color ) )
			{
				using ( Font cursorFont = new Font( "Arial", 10 ) )
				{
					// Find out the size of the text to be displayed
					textSize = pad.MeasureString( Description,
												cursorFont,
												10000,
												StringFormat.GenericTypographic );

					// Text is centred on the line and starts 5% of the line length below its top;
					// for a line from 0 to 200 with text 40 wide at x 100, it starts at (80, 10).
					textStart = new PointF( lineStart.X - textSize.Width / 2, lineStart.Y + ( ( lineEnd.Y - lineStart.Y ) * 0.05f ) ); 
					// Add the description to the cursor, centred on the line a short distance below its top.
					pad.DrawString( Description,
									cursorFont,
									textBrush,
									textStart,
					 				StringFormat.GenericTypographic );
				}
			}

			// The line is drawn in two parts leaving a gap for the text: first the part above the text,
			pad.DrawLine( cursorPen, new PointF( lineStart.X, 0 ), new PointF( lineStart.X, ( textStart.Y - textSize.Height * 0.1f ) ) );
			// then the part below the text down to the end point.
			pad.DrawLine( cursorPen, new PointF( lineStart.X, ( textStart.Y + textSize.Height + textSize.Height * 0.1f ) ), new PointF( lineEnd.X, ( lineEnd.Y - cursorEnd ) ) );
		}

		protected virtual void HandleCursorSetChanged( BaseCursorLayerViewModel sender )
		{
			try
			{
				Redraw();
			}
			catch ( Exception ) {}
		}
		
		protected virtual void HandleCursorChanged( BaseCursorLayerViewModel sender, BaseCursor cursor )
		{
			try
			{
				Redraw();
			}
			catch ( Exception ) {}
		}
	}
}
