using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	/// <summary>
	/// A scale stripe contains one or more scale tick groups that share axial properties.
	/// </summary>
	public partial class BaseScaleStripeView : ViewBase
	{
		#region Protected Fields.

		/// <summary>
		/// Length of the scale stripe along its axis.
		/// </summary>
		protected int _PreferredExtent;

		#endregion
		#region Construction.

		/// <summary>
		/// Initialize the scale stripe view.
		/// </summary>
		/// <param name="parent">Parent view.</param>
		/// <param name="viewModel">Scale stripe view model.</param>
		public BaseScaleStripeView(ViewBase parent, BaseScaleStripeViewModel viewModel) : base(parent, viewModel)
		{
			// The extent is computed before the handlers are attached, so no listener sees this
			// first change; the parent group picks it up when it adds the child view.
			UpdatePreferredExtent();

			ViewModel.LocationChanged += new ScaleStripeViewModelLocationChangedHandler(HandleLocationChanged);
			ViewModel.VisibleChanged += new ScaleStripeViewModelVisibleChangedHandler(HandleVisibleChanged);
			ViewModel.BackgroundChanged += new ScaleStripeViewModelBackgroundChangedHandler(HandleBackgroundChanged);
			ViewModel.AxisChanged += new ScaleStripeViewModelAxisChangedHandler(HandleAxisChanged);
		}

		/// <summary>
		/// Clean-up.
		/// </summary>
		/// <param name="disposing">Explicit dispostion?</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null)
			{
				ViewModel.LocationChanged -= new ScaleStripeViewModelLocationChangedHandler(HandleLocationChanged);
				ViewModel.VisibleChanged -= new ScaleStripeViewModelVisibleChangedHandler(HandleVisibleChanged);
				ViewModel.BackgroundChanged -= new ScaleStripeViewModelBackgroundChangedHandler(HandleBackgroundChanged);
				ViewModel.AxisChanged -= new ScaleStripeViewModelAxisChangedHandler(HandleAxisChanged);
			}

			base.Dispose(disposing);
		}

		#endregion
		#region Public Events.

		/// <summary>
		/// Event signalled when the size that the view would prefer changes.
		/// </summary>
		public event ScaleStripeViewPreferredExtentChangedHandler PreferredExtentChanged;

		#endregion
		#region Public Properties.

		/// <summary>
		/// View model for the scale stripe view.
		/// </summary>
		public new BaseScaleStripeViewModel ViewModel
		{
			get { return (BaseScaleStripeViewModel) base.ViewModel; }
		}

		/// <summary>
		/// Length of the scale stripe along its axis.
		/// </summary>
		public int PreferredExtent
		{
			get { return _PreferredExtent; }
		}

		#endregion
		#region Public Methods.

		/// <summary>
		/// Render scale stripe within scope of specified pad.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		public virtual void Render(Graphics pad, Point topLeft)
		{
			if (!ViewModel.IsVisible)
				return;

			if (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom)
				RenderHorizontal(pad, topLeft);
			else
				RenderVertical(pad, topLeft);
		}

		#endregion
		#region Protected Type Definitions.

		/// <summary>
		/// Encapsulation of scale tick information.
		/// </summary>
		protected class ScaleTickInfo
		{
			protected string _Text;
			protected Rectangle _Area;
			protected bool _Visible;
			protected bool _Omitted;

			/// <summary>
			/// Initialize the scale tick info.
			/// </summary>
			/// <param name="text">Text of tick.</param>
			/// <param name="area">Area covered by tick.</param>
			/// <param name="visible">Visible predicate.</param>
			public ScaleTickInfo(string text, Rectangle area, bool visible)
			{
				_Text = text;
				_Area = area;
				_Visible = visible;
				_Omitted = false;
			}

			/// <summary>
			/// Text of tick.
			/// </summary>
			public string Text
			{
				get { return (_Text); }
			}

			/// <summary>
			/// Area covered by tick.
			/// </summary>
			public Rectangle Area
			{
				get { return (_Area); }
			}

			/// <summary>
			/// Visible predicate.
			/// </summary>
			public bool Visible
			{
				get { return (_Visible); }
			}

			/// <summary>
			/// Omission predicate.
			/// </summary>
			public bool Omitted
			{
				get { return (_Omitted); }
				set { _Omitted = value; }
			}
		}

		#endregion
		#region Protected Event Signallers.

		/// <summary>
		/// Signal the PreferredExtentChanged event.
		/// </summary>
		protected virtual void OnPreferredExtentChanged()
		{
			if (PreferredExtentChanged != null)
				PreferredExtentChanged(this);
		}

		#endregion
		#region Protected Methods.

		/// <summary>
		/// Update the preferred extent of the scale stripe.
		/// </summary>
		protected virtual void UpdatePreferredExtent()
		{
			int value = DeterminePreferredExtent();

			if (value == _PreferredExtent)
				return;

			_PreferredExtent = value;
			OnPreferredExtentChanged();
		}

		/// <summary>
		/// Determine the preferred extent of the scale stripe.
		/// </summary>
		/// <returns>Preferred extent of the scale stripe.</returns>
		protected virtual int DeterminePreferredExtent()
		{
			if (!ViewModel.IsVisible)
				return (0);

			int extent;

			if (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom)
				extent = DetermineHorizontalPreferredExtent();
			else
				extent = DetermineVerticalPreferredExtent();

			return (extent);
		}

		/// <summary>
		/// Determine the preferred extent of a horizontal scale stripe.
		/// </summary>
		/// <returns>Preferred extent of a horizontal scale stripe.</returns>
		protected virtual int DetermineHorizontalPreferredExtent()
		{
			// Get axis text height.
			SizeF axisSize = MeasureGfx.MeasureString("X", ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			// The padding is one fifth of the glyph height, but at least 2 pixels; for example, a
			// 16-pixel-high font gives a pad of 3 and an axis extent of 16 + 6 = 22.
			int axisPad = Math.Max((int) (axisSize.Height / 5.0F), 2);
			// Horizontal stripes size to one line of text, so only the heights of a sample glyph
			// are measured, never the actual axis or tick strings.
			int axisExtent = Convert.ToInt32(axisSize.Height) + (2 * axisPad);

			// Get tick text height.
			SizeF tickSize = MeasureGfx.MeasureString("X", ViewModel.TickTextFont, 10000, StringFormat.GenericTypographic);
			int tickExtent = Convert.ToInt32(tickSize.Height);

			// Return largest extent.
			int extent = Math.Max(axisExtent, tickExtent);

			return (extent);
		}

		/// <summary>
		/// Determine the preferred extent of a vertical scale stripe.
		/// </summary>
		/// <returns>Preferred extent of a vertical scale stripe.</returns>
		protected virtual int DetermineVerticalPreferredExtent()
		{
			// Get axis text width.
			SizeF fontSize = MeasureGfx.MeasureString("X", ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);
			// Vertical stripes must fit the whole axis caption across their width, so the actual
			// text is measured here, while the padding comes from a single glyph.
			SizeF textSize = MeasureGfx.MeasureString(ViewModel.AxisText, ViewModel.AxisTextFont, 10000, StringFormat.GenericTypographic);

			// The padding is one quarter of the glyph width, but at least 2 pixels; for example, a
			// 10-wide glyph gives a pad of 2 and a caption width of 40 gives 40 + 4 = 44.
			int axisPad = Math.Max((int) (fontSize.Width / 4.0F), 2);

			int axisExtent = Convert.ToInt32(textSize.Width) + (2 * axisPad);

			// Get tick text width.
			SizeF tickSize = MeasureGfx.MeasureString("X", ViewModel.TickTextFont, 10000, StringFormat.GenericTypographic);

			// TickTextExtent is the number of glyph widths reserved for tick labels; for example,
			// 5 with a 7-wide glyph gives 35.
			int tickExtent = Convert.ToInt32(tickSize.Width * ViewModel.TickTextExtent);

			// Return largest extent.
			int extent = Math.Max(axisExtent, tickExtent);

			return (extent);
		}

		/// <summary>
		/// Render the horizontal version of the scale stripe.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderHorizontal(Graphics pad, Point topLeft)
		{
			Point textTopLeft;
			ArrayList tickInfo;

			// Nothing is drawn, not even the background, when the draw info cannot be built.
			if (!BuildHorizontalDrawInfo(out textTopLeft, out tickInfo))
				return;

			//Clear background.
			using (Brush backgroundBrush = new SolidBrush(ViewModel.BackgroundColor))
			{
				Rectangle area = new Rectangle(topLeft, _Size);
				pad.FillRectangle(backgroundBrush, area);
			}

			//Draw axis text.
			using (Brush axisBrush = new SolidBrush(ViewModel.AxisTextColor))
			{
				PointF point = new PointF(topLeft.X + textTopLeft.X, topLeft.Y + textTopLeft.Y);
				pad.DrawString(ViewModel.AxisText, ViewModel.AxisTextFont, axisBrush, point, StringFormat.GenericTypographic);
			}

			//Draw ticks.
			using (Brush tickBrush = new SolidBrush(ViewModel.TickTextColor))
			{
				foreach (ScaleTickInfo info in tickInfo)
				{
					// Ticks are skipped when flagged invisible or marked Omitted, for example
					// where their labels would overlap.
					if (!info.Visible || info.Omitted)
						continue;

					PointF point = new PointF(topLeft.X + info.Area.Left, topLeft.Y + info.Area.Top);
					pad.DrawString(info.Text, ViewModel.TickTextFont, tickBrush, point, StringFormat.GenericTypographic);
				}
			}
		}

		/// <summary>
		/// Render the vertical version of the scale stripe.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderVertical(Graphics pad, Point topLeft)
		{
			Point textTopLeft;
			ArrayList tickInfo;

			if (!BuildVerticalDrawInfo(out textTopLeft, out tickInfo))
				return;

			//Clear background.
			using (Brush backgroundBrush = new SolidBrush(ViewModel.BackgroundColor))
			{
				Rectangle area = new Rectangle(topLeft, _Size);
				pad.FillRectangle(backgroundBrush, area);
			}

			//Draw axis text.
			using (Brush axisBrush = new SolidBrush(ViewModel.AxisTextColor))
			{
				PointF point = new PointF(topLeft.X + textTopLeft.X, topLeft.Y + textTopLeft.Y);
				pad.DrawString(ViewModel.AxisText, ViewModel.AxisTextFont, axisBrush, point, StringFormat.GenericTypographic);
			}

			//Draw ticks.
			using (Brush tickBrush = new SolidBrush(ViewModel.TickTextColor))
			{
				foreach (ScaleTickInfo info in tickInfo)
				{
					if (!info.Visible || info.Omitted)
						continue;

					// Tick areas are relative to the stripe, so they are offset by the stripe's
					// top left corner.
					PointF point = new PointF(topLeft.X + info.Area.Left, topLeft.Y + info.Area.Top);
					pad.DrawString(info.Text, ViewModel.TickTextFont, tickBrush, point, StringFormat.GenericTypographic);
				}
			}
		}

		/// <summary>
		/// Handle a change in the location of the scale stripe.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		protected virtual void HandleLocationChanged(BaseScaleStripeViewModel sender)
		{
			try
			{
				// A location change switches between the horizontal and vertical sizing rules, so
				// the extent is recomputed.
				UpdatePreferredExtent();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle a change in visible state of the scale stripe.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		protected virtual void HandleVisibleChanged(BaseScaleStripeViewModel sender)
		{
			try
			{
				UpdatePreferredExtent();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle a change in background of the axis.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		/// <param name="property">Name of property that changed.</param>
		protected virtual void HandleBackgroundChanged(BaseScaleStripeViewModel sender, string property)
		{
			try
			{
				// Background changes never affect size, so only a redraw is needed.
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle a change to the axis of the scale stripe.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		/// <param name="property">Name of property that changed.</param>
		protected virtual void HandleAxisChanged(BaseScaleStripeViewModel sender, string property)
		{
			try
			{
				// Caption text and fonts can change the extent on every side; although caption
				// text is measured only for vertical stripes, the recheck is harmless because an
				// unchanged extent raises no event.
				switch (property)
				{
					case BaseScaleStripeViewModel.AxisPropertyText:
					case BaseScaleStripeViewModel.AxisPropertyTextFont:
					case BaseScaleStripeViewModel.AxisPropertyTickTextFont:
					{
						UpdatePreferredExtent();
						break;
					}

					// TickTextExtent enters only the vertical sizing, so horizontal stripes skip
					// the recomputation.
					case BaseScaleStripeViewModel.AxisPropertyTickTextExtent:
					{
						if (ViewModel.Location == ScaleLocation.Left || ViewModel.Location == ScaleLocation.Right)
							UpdatePreferredExtent();

						break;
					}
				}

				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		#endregion
	}
}
