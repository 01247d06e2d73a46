/*
 * Draws a layer of full-width and full-height grid lines whose world positions come from the view
 * model. Each position is turned into a pixel through the mapper for the grid's X or Y scale, and
 * the line is drawn across the layer's `_Size`, offset by `topLeft`. The layer subscribes to
 * `GridLinesChanged` in the constructor and unsubscribes in `Dispose`, so any change to the grid
 * lines triggers a full `Redraw`.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public class BaseGridLayerView : BaseLayerView
	{
		public BaseGridLayerView( ViewBase parent, BaseGridLayerViewModel viewModel, bool bitmapBuffering ) : base( parent, viewModel, bitmapBuffering )
		{
			ViewModel.GridLinesChanged += new GridLayerViewModelGridLinesChangedHandler( HandleGridLinesChanged );
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( ViewModel != null )
					ViewModel.GridLinesChanged -= new GridLayerViewModelGridLinesChangedHandler( HandleGridLinesChanged );
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Claims the grid's own X and Y scales, checking each for null first so a null argument
		/// never matches an unset scale; any other scale is left to the base class.
		/// </summary>
		protected override bool			IsMappingScale( BaseScale scale )
		{
			if ( ViewModel.XScale != null && scale == ViewModel.XScale ) return true;
			if ( ViewModel.YScale != null && scale == ViewModel.YScale ) return true;
			return base.IsMappingScale( scale );
		}
		
		protected override void DoDraw(Graphics pad, Point topLeft)
		{
			DrawGridLines( pad, topLeft );
		}

		protected virtual void			DrawGridLines( Graphics pad, Point topLeft )
		{
			DrawVerticalGridLines( pad, topLeft );
			DrawHorizontalGridLines( pad, topLeft );
		}

		protected virtual void			DrawVerticalGridLines( Graphics pad, Point topLeft )
		{
			// With a count of zero the method returns before a pen is created or a mapper is
			// requested, so no X scale is needed when there are no lines.
			int count	= ViewModel.VerticalGridLineCount;
			if ( count == 0 )
				return;

			using ( Pen gridPen = new Pen( ViewModel.GridLineColor, 1f ) )
			{
				CoordinateMapper mapper	= MapperProvider.GetXMapper( ViewModel.XScale );
				for ( int i = 0; i < count; i++ )
				{
					float pos		= ViewModel.GetVerticalGridLinePosition( i );
					int x			= mapper.PosWorldToPixel( pos );

					// The loop stops at the first line whose pixel is at or past the right edge,
					// so no later line is drawn even if its pixel falls back in range; lines left
					// of zero are not filtered here.
					if ( x >= _Size.Width )
						break;

					Point from		= new Point( topLeft.X + x, topLeft.Y );
					Point to		= new Point( topLeft.X + x, topLeft.Y + _Size.Height );

					pad.DrawLine( gridPen, from, to );		
				}
			}
		}

		protected virtual void			DrawHorizontalGridLines( Graphics pad, Point topLeft )
		{
			int count	= ViewModel.HorizontalGridLineCount;
			if ( count == 0 )
				return;

			using ( Pen gridPen = new Pen( ViewModel.GridLineColor, 1f ) )
			{
				CoordinateMapper mapper	= MapperProvider.GetYMapper( ViewModel.YScale );
				for ( int i = 0; i < count; i++ )
				{
					float pos		= ViewModel.GetHorizontalGridLinePosition( i );
					int y			= mapper.PosWorldToPixel( pos );

					// Mirrors the vertical case: the first line whose pixel lies above the top
					// edge (y below zero) ends the loop, and lines below the bottom are not
					// filtered.
					if ( y < 0 )
						break;

					Point from		= new Point( topLeft.X, topLeft.Y + y );
					Point to		= new Point( topLeft.X + _Size.Width, topLeft.Y + y );

					pad.DrawLine( gridPen, from, to );		
				}
			}
		}

		new protected			BaseGridLayerViewModel ViewModel
		{
			get { return (BaseGridLayerViewModel) base.ViewModel; }
		}

		/// <summary>
		/// Exceptions from `Redraw` are swallowed, so a failed redraw never reaches the code that
		/// raised the event.
		/// </summary>
		protected virtual void HandleGridLinesChanged( BaseGridLayerViewModel sender, string property )
		{
			try
			{
				Redraw();
			}
			catch ( Exception ) {}
		}
	}
}
