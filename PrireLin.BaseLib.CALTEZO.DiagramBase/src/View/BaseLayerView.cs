/*
 * Base for a diagram layer that paints either straight onto a caller's `Graphics` or through a
 * cached bitmap, chosen once in the constructor. `Draw` wraps the subclass's `DoDraw` between
 * background and foreground passes of the registered adornments. `Redraw` marks the cache stale
 * and forwards to the base view. Calls to it can be held back by a suspend counter, and one
 * deferred redraw runs when the counter returns to zero. `Render` either draws directly or
 * refreshes the bitmap and copies it unscaled to `topLeft`.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	public abstract class BaseLayerView : ViewBase, IDisposable
	{	
		protected BaseLayerView( ViewBase parent, BaseLayerViewModel viewModel, bool bitmapBuffering ) : base( parent, viewModel )
		{
			_BitmapBuffering = bitmapBuffering;
			_Adornments		 = new ArrayList();
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if ( _Adornments != null )
				{
					_Adornments.Clear();
					_Adornments = null;
				}

				if ( _Bitmap != null )
				{
					_Bitmap.Dispose();
					_Bitmap = null;
				}
			}
			base.Dispose( disposing );
		}
		
		#region BaseLayer members

		public			BaseLayerViewModel ViewModel
		{
			get { return (BaseLayerViewModel) base.ViewModel; }
		}

		public			string UniqueId
		{
			get { return ViewModel.UniqueId; }
		}

		public			bool BitmapBuffering
		{
			get { return _BitmapBuffering; }
		}

		/// <summary>
		/// Every adornment's background pass runs before the layer content and every foreground
		/// pass after it, so foreground adornments paint over the layer.
		/// </summary>
		public			void Draw( Graphics pad, Point topLeft )
		{
			foreach ( ILayerAdornment adornment in _Adornments )
				adornment.DrawBgAdornment( this, pad, topLeft );

			DoDraw( pad, topLeft );

			foreach ( ILayerAdornment adornment in _Adornments )
				adornment.DrawFgAdornment( this, pad, topLeft );
		}
		#endregion
		#region View members

		public void						SuspendRedraw()
		{
			_RedrawSuspendCount++;
		}

		/// <summary>
		/// Suspends nest: two `SuspendRedraw` calls need two `ResumeRedraw` calls. Only the one
		/// that brings the count to zero redraws, and only if a redraw was requested meanwhile.
		/// Resuming at zero throws.
		/// </summary>
		public void						ResumeRedraw()
		{
			if ( _RedrawSuspendCount == 0 )
				throw new ApplicationException( "Suspend count is zero already." );
			
			if ( --_RedrawSuspendCount == 0 )
			{
				if ( _DeferredRedraw )
				{
					_DeferredRedraw = false;
					Redraw();
				}
			}
		}

		public override 				void Redraw()
		{
			Redraw( true );
		}

		/// <summary>
		/// While suspended, the request is only recorded. With buffering, `recreateBitmap` false
		/// keeps the current bitmap as valid, so `Render` reuses stale content; true forces a
		/// repaint on the next `Render`.
		/// </summary>
		public virtual void				Redraw( bool recreateBitmap )
		{
			if ( _RedrawSuspendCount != 0 )
			{
				_DeferredRedraw = true;
				return;
			}
			
			if ( _BitmapBuffering )
			{
				if ( recreateBitmap )
				{
					_BitmapValid	= false;
				}
			}		
			base.Redraw();
		}		
		
		public virtual void				Render( Graphics pad, Point topLeft )
		{
			if ( !_BitmapBuffering )
			{
				Draw( pad, topLeft );
				return;
			}

			UpdateBitmap();
			if ( _Bitmap == null )
				return;
			pad.DrawImageUnscaled( _Bitmap, new Rectangle( topLeft, _Size ) );
		}
		#endregion
		#region Bitmap buffering

		/// <summary>
		/// The bitmap is rebuilt whenever its size differs from `_Size`. For a zero width or
		/// height, e.g. 0×100, no bitmap is made and it is marked valid, so nothing is drawn and
		/// `Render` returns early.
		/// </summary>
		protected virtual void			UpdateBitmap()
		{
			if ( _Bitmap != null && _Bitmap.Size != _Size )
			{
				_Bitmap.Dispose();
				_Bitmap	= null;
			}
			
			if ( _Bitmap == null )
			{
				if ( _Size.Width == 0 || _Size.Height == 0 )
				{
					_BitmapValid = true;
				}
				else
				{
					_Bitmap			= new Bitmap( _Size.Width, _Size.Height );
					_BitmapValid	= false;
				}
			}

			if ( _BitmapValid )
				return;

			using ( Graphics pad = Graphics.FromImage( _Bitmap ) )
			{
				// Clearing to transparent means pixels the layer does not paint leave the target
				// unchanged when the bitmap is copied.
				pad.Clear( Color.Transparent );
				Draw( pad, new Point( 0, 0 ) );
			}

			_BitmapValid	= true;
		}

		#endregion
		#region Adornments

		/// <summary>
		/// A repeated registration is ignored, so the appearance handler is attached at most once
		/// per adornment.
		/// </summary>
		public void						RegisterAdornment( ILayerAdornment adornment )
		{
			if ( _Adornments.Contains( adornment ) )
				return;
			_Adornments.Add( adornment );
			adornment.AdornmentAppearanceChanged += new LayerAdornmentAppearanceChangedHandler( HandleAdornmentAppearanceChanged );
			Redraw();
		}

		public void						UnregisterAdornment( ILayerAdornment adornment )
		{
			if ( !_Adornments.Contains( adornment ) )
				return;
			adornment.AdornmentAppearanceChanged -= new LayerAdornmentAppearanceChangedHandler( HandleAdornmentAppearanceChanged );			
			_Adornments.Remove( adornment );
			Redraw();
		}

		protected virtual void			HandleAdornmentAppearanceChanged( ILayerAdornment sender )
		{
			try
			{
				Redraw();
			}
			catch ( Exception ) {}
		}

		/// <summary>
		/// `FocusChanged` is called only when the state actually flips; the base implementation
		/// does nothing.
		/// </summary>
		public void IndicateFocusChange( bool focused )
		{
			if ( focused == _Focused )
				return;

			_Focused = focused;
			FocusChanged();
		}

		protected virtual void FocusChanged()
		{
		}
		#endregion

		protected abstract void			DoDraw(Graphics pad, Point topLeft);

		protected bool					_BitmapBuffering;
		protected Bitmap				_Bitmap;
		protected bool					_BitmapValid = false;
		protected ArrayList				_Adornments;
		protected bool					_Focused		= false;
		protected uint					_RedrawSuspendCount = 0;
		protected bool					_DeferredRedraw = false;
	}
}
