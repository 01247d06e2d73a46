using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	/// <summary>
	/// A scale group consolidates one or more scale stripes that are arranged along the same axis.
	/// </summary>
	public class BaseScaleGroupView : ViewBase
	{
		#region Protected Fields.

		/// <summary>
		/// Length of the scale group along its axis.
		/// </summary>
		protected int _PreferredExtent;

		#endregion
		#region Construction.

		/// <summary>
		/// Initialize the scale group view.
		/// </summary>
		/// <param name="parent">Parent view.</param>
		/// <param name="viewModel">Scale group view model.</param>
		public BaseScaleGroupView(ViewBase parent, BaseScaleGroupViewModel viewModel) : base(parent, viewModel)
		{
			// The extent is computed before any stripe child views exist, so it starts from the
			// separators and visibility only; each stripe added below raises it again through
			// OnChildViewAdded.
			UpdatePreferredExtent();

			ViewModel.LocationChanged += new ScaleGroupViewModelLocationChangedHandler(HandleLocationChanged);
			ViewModel.VisibleChanged += new ScaleGroupViewModelVisibleChangedHandler(HandleVisibleChanged);
			ViewModel.SeparatorsChanged += new ScaleGroupViewModelSeparatorsChangedHandler(HandleSeparatorsChanged);
			ViewModel.StripeAdded += new ScaleGroupViewModelStripeAddedHandler(HandleStripeAdded);
			ViewModel.StripeRemoved += new ScaleGroupViewModelStripeRemovedHandler(HandleStripeRemoved);

			// Setting this before the stripe views are added lets each AddChildView trigger a
			// layout pass, so stripes get sizes as they arrive.
			RethinkOnChildViewsChanged = true;

			foreach (BaseScaleStripeViewModel stripeViewModel in ViewModel.Stripes)
				AddChildView(this, stripeViewModel);
		}

		/// <summary>
		/// Clean-up.
		/// </summary>
		/// <param name="disposing">Explicit dispostion?</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel != null)
			{
				ViewModel.LocationChanged -= new ScaleGroupViewModelLocationChangedHandler(HandleLocationChanged);
				ViewModel.VisibleChanged -= new ScaleGroupViewModelVisibleChangedHandler(HandleVisibleChanged);
				ViewModel.SeparatorsChanged -= new ScaleGroupViewModelSeparatorsChangedHandler(HandleSeparatorsChanged);
				ViewModel.StripeAdded -= new ScaleGroupViewModelStripeAddedHandler(HandleStripeAdded);
				ViewModel.StripeRemoved -= new ScaleGroupViewModelStripeRemovedHandler(HandleStripeRemoved);

				// Stripes still attached at disposal are unhooked here, since OnChildViewRemoved
				// only runs for stripes removed individually.
				foreach (ViewBase view in _ChildViews.Values)
					if (view is BaseScaleStripeView)
						((BaseScaleStripeView) view).PreferredExtentChanged -= new ScaleStripeViewPreferredExtentChangedHandler(HandleStripePreferredExtentChanged);
			}

			base.Dispose(disposing);
		}

		#endregion
		#region Public Events.

		/// <summary>
		/// Event signalled when the size that the view would prefer changes.
		/// </summary>
		public event ScaleGroupViewPreferredExtentChangedHandler PreferredExtentChanged;

		#endregion
		#region Public Properties.

		/// <summary>
		/// View model for the scale group view.
		/// </summary>
		public new BaseScaleGroupViewModel ViewModel
		{
			get { return (BaseScaleGroupViewModel) base.ViewModel; }
		}

		/// <summary>
		/// Length of the scale group along its axis.
		/// </summary>
		public int PreferredExtent
		{
			get { return _PreferredExtent; }
		}

		#endregion
		#region Public Methods.

		/// <summary>
		/// Render scale group within scope of specified pad.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		public virtual void Render(Graphics pad, Point topLeft)
		{
			if (!ViewModel.IsVisible)
				return;

			switch (ViewModel.Location)
			{
				case ScaleLocation.Left:
				{
					RenderLeft(pad, topLeft);
					break;
				}

				case ScaleLocation.Right:
				{
					RenderRight(pad, topLeft);
					break;
				}

				case ScaleLocation.Top:
				{
					RenderTop(pad, topLeft);
					break;
				}

				case ScaleLocation.Bottom:
				{
					RenderBottom(pad, topLeft);
					break;
				}
			}
		}

		/// <summary>
		/// Retrieve the area occupied by the specified scale stripe.
		/// </summary>
		/// <param name="stripe">Scale stripe view.</param>
		/// <returns>Area occupied by scale stripe.</returns>
		public virtual Rectangle GetStripeArea(BaseScaleStripeView stripe)
		{
			Rectangle area;

			switch (ViewModel.Location)
			{
				case ScaleLocation.Left:
				{
					area = GetLeftStripeArea(stripe);
					break;
				}

				case ScaleLocation.Right:
				{
					area = GetRightStripeArea(stripe);
					break;
				}

				case ScaleLocation.Top:
				{
					area = GetTopStripeArea(stripe);
					break;
				}

				case ScaleLocation.Bottom:
				{
					area = GetBottomStripeArea(stripe);
					break;
				}

				default:
				{
					throw (new ApplicationException("Invalid scale group location " + ViewModel.Location + "."));
				}
			}

			return area;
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
		/// Update the preferred extent of the scale group.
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
		/// Determine the preferred extent of the scale group.
		/// </summary>
		/// <returns>Preferred extent of the scale group.</returns>
		protected virtual int DeterminePreferredExtent()
		{
			if (!ViewModel.IsVisible)
				return (0);

			ICollection childViews = ChildViews;
			int extent = 0;

			if (childViews.Count > 0)
			{
				foreach (BaseScaleStripeView stripe in childViews)
					extent += stripe.PreferredExtent;

				// Separators run across the axis, so a top or bottom group adds their heights and
				// a left or right group adds their widths.
				int separatorLineDim = (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom) ? ViewModel.SeparatorLineHeight : ViewModel.SeparatorLineWidth;

				// There is one separator between each pair of stripes, so n stripes need n - 1 of
				// them; for example, three stripes of 20 with 2-pixel separators give 60 + 2 * 2 =
				// 64.
				extent += (childViews.Count - 1) * separatorLineDim;
			}

			return (extent);
		}

		/// <summary>
		/// Rethink the layout of child views.
		/// </summary>
		protected override void Rethink()
		{
			//Determine dimensions and preferences.
			int separatorLineDim;
			int availableExtent;

			if (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom)
			{
				separatorLineDim = ViewModel.SeparatorLineHeight;
				availableExtent = _Size.Height;
			}
			else
			{
				separatorLineDim = ViewModel.SeparatorLineWidth;
				availableExtent = _Size.Width;
			}

			//Determine view sizes.
			bool first = true;

			// Stripes are taken in view model order, which must match the order used by the Render
			// and Get...StripeArea methods so that the sizes given here line up with where they
			// are drawn.
			foreach (BaseScaleStripeView stripe in GetChildViews(ViewModel.Stripes))
			{
				if (first)
					first = false;
				else
				{
					// A separator is reserved before every stripe except the first; the remaining
					// room is clamped at zero so later stripes get zero extent rather than a
					// negative one.
					availableExtent -= separatorLineDim;

					if (availableExtent < 0)
						availableExtent = 0;
				}

				int extent = stripe.PreferredExtent;

				// When space runs short, stripes early in the order keep their preferred extent
				// and later ones are truncated; for example, 50 available with stripes preferring
				// 30 and 30 and a 2-pixel separator gives 30 and 18.
				if (extent > availableExtent)
					extent = availableExtent;

				availableExtent -= extent;

				Size size;

				if (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom)
					size = new Size(_Size.Width, extent);
				else
					size = new Size(extent, _Size.Height);

				stripe.Size = size;
			}
		}

		/// <summary>
		/// Render the left version of the scale group.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderLeft(Graphics pad, Point topLeft)
		{
			// A left group stacks stripes from its right edge outward, so the first stripe sits
			// next to the diagram and later stripes move away from it.
			int pos = topLeft.X + _Size.Width;
			int available = _Size.Width;
			bool first = true;

			foreach (BaseScaleStripeView stripe in GetChildViews(ViewModel.Stripes))
			{
				// Stops drawing once the group is full, so stripes that Rethink shrank to zero are
				// not rendered at all.
				if (available <= 0)
					break;

				if (first)
					first = false;
				else
				{
					using (Brush sepBrush = new SolidBrush(ViewModel.SeparatorColor))
					{
						// The separator is clamped to the remaining room so it never paints past
						// the group's outer edge.
						int width = Math.Min(ViewModel.SeparatorLineWidth, available);
						pos -= width;
						available -= width;
						pad.FillRectangle(sepBrush, pos, topLeft.Y, width, _Size.Height);
					}
				}

				// The position moves left by the stripe's width before drawing, because Render
				// expects the stripe's top left corner.
				pos -= stripe.Size.Width;
				available -= stripe.Size.Width;

				Point stripeTopLeft = new Point(pos, topLeft.Y);
				stripe.Render(pad, stripeTopLeft);
			}
		}

		/// <summary>
		/// Render the right version of the scale group.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderRight(Graphics pad, Point topLeft)
		{
			// A right group stacks stripes from its left edge outward, drawing each separator
			// before advancing past it.
			int pos = topLeft.X;
			int available = _Size.Width;
			bool first = true;

			foreach (BaseScaleStripeView stripe in GetChildViews(ViewModel.Stripes))
			{
				if (available <= 0)
					break;

				if (first)
					first = false;
				else
				{
					using (Brush sepBrush = new SolidBrush(ViewModel.SeparatorColor))
					{
						int width = Math.Min(ViewModel.SeparatorLineWidth, available);
						pad.FillRectangle(sepBrush, pos, topLeft.Y, width, _Size.Height);
						pos += width;
						available -= width;
					}
				}

				Point stripeTopLeft = new Point(pos, topLeft.Y);
				stripe.Render(pad, stripeTopLeft);

				pos += stripe.Size.Width;
				available -= stripe.Size.Width;
			}
		}

		/// <summary>
		/// Render the top version of the scale group.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderTop(Graphics pad, Point topLeft)
		{
			// A top group stacks stripes upward from its bottom edge, mirroring RenderLeft along
			// the vertical axis.
			int pos = topLeft.Y + _Size.Height;
			int available = _Size.Height;
			bool first = true;

			foreach (BaseScaleStripeView stripe in GetChildViews(ViewModel.Stripes))
			{
				if (available <= 0)
					break;

				if (first)
					first = false;
				else
				{
					using (Brush sepBrush = new SolidBrush(ViewModel.SeparatorColor))
					{
						int height = Math.Min(ViewModel.SeparatorLineHeight, available);
						pos -= height;
						available -= height;

						pad.FillRectangle(sepBrush, topLeft.X, pos, _Size.Width, height);
					}
				}

				pos -= stripe.Size.Height;
				available -= stripe.Size.Height;

				Point stripeTopLeft = new Point(topLeft.X, pos);
				stripe.Render(pad, stripeTopLeft);
			}
		}

		/// <summary>
		/// Render the bottom version of the scale group.
		/// </summary>
		/// <param name="pad">Pad within which view is rendered.</param>
		/// <param name="topLeft">Location of top left corner of view.</param>
		protected virtual void RenderBottom(Graphics pad, Point topLeft)
		{
			// A bottom group stacks stripes downward from its top edge, mirroring RenderRight
			// along the vertical axis.
			int pos = topLeft.Y;
			int available = _Size.Height;
			bool first = true;

			foreach (BaseScaleStripeView stripe in GetChildViews(ViewModel.Stripes))
			{
				if (available <= 0)
					break;

				if (first)
					first = false;
				else
				{
					using (Brush sepBrush = new SolidBrush(ViewModel.SeparatorColor))
					{
						int height = Math.Min(ViewModel.SeparatorLineHeight, available);
						pad.FillRectangle(sepBrush, topLeft.X, pos, _Size.Width, height);
						pos += height;
						available -= height;
					}
				}

				Point stripeTopLeft = new Point(topLeft.X, pos);
				stripe.Render(pad, stripeTopLeft);

				pos += stripe.Size.Height;
				available -= stripe.Size.Height;
			}
		}

		/// <summary>
		/// Handle a change in the location of the scale group.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		protected virtual void HandleLocationChanged(BaseScaleGroupViewModel sender)
		{
			try
			{
				UpdatePreferredExtent();
				// A location change can swap which dimension is the axis, so the layout is redone
				// after the extent, not only redrawn.
				Rethink();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle a change in visible state of the scale group.
		/// </summary>
		/// <param name="sender">Signalling object.</param>
		protected virtual void HandleVisibleChanged(BaseScaleGroupViewModel sender)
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
		/// Handle a change to one of the properties of the scale group's separators.
		/// </summary>
		/// <param name="sender">Signaling object.</param>
		/// <param name="property">Name of property that changed.</param>
		protected virtual void HandleSeparatorsChanged(BaseScaleGroupViewModel sender, string property)
		{
			try
			{
				// A separator dimension affects the preferred extent only when it lies along this
				// group's axis; other properties such as colour still lead to a relayout and
				// redraw.
				switch (property)
				{
					case BaseScaleGroupViewModel.SeparatorPropertyLineHeight:
					{
						if (ViewModel.Location == ScaleLocation.Top || ViewModel.Location == ScaleLocation.Bottom)
							UpdatePreferredExtent();

						break;
					}

					case BaseScaleGroupViewModel.SeparatorPropertyLineWidth:
					{
						if (ViewModel.Location == ScaleLocation.Left || ViewModel.Location == ScaleLocation.Right)
							UpdatePreferredExtent();

						break;
					}
				}

				Rethink();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle the addition of a scale stripe to the scale stripe group.
		/// </summary>
		/// <param name="sender">Signaling object.</param>
		/// <param name="position">Position of stripe within scale group.</param>
		/// <param name="stripeViewModel">View model for new stripe.</param>
		protected virtual void HandleStripeAdded(BaseScaleGroupViewModel sender, int position, BaseScaleStripeViewModel stripeViewModel)
		{
			try
			{
				AddChildView(this, stripeViewModel);
				UpdatePreferredExtent();
				Rethink();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Handle the removal of a scale stripe from the scale stripe group.
		/// </summary>
		/// <param name="sender">Signaling object.</param>
		/// <param name="stripeViewModel">View model for former stripe.</param>
		protected virtual void HandleStripeRemoved(BaseScaleGroupViewModel sender, BaseScaleStripeViewModel stripeViewModel)
		{
			try
			{
				RemoveChildView(stripeViewModel);
				UpdatePreferredExtent();
				Rethink();
				Redraw();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		/// <summary>
		/// Get the area that a contained scale stripe occupies in the scale stripe group.
		/// </summary>
		/// <param name="stripe">Stripe to examine.</param>
		/// <returns>Area occupied by 'stripe' in the group.</returns>
		protected virtual Rectangle GetLeftStripeArea(BaseScaleStripeView stripe)
		{
			// Offsets here repeat the arithmetic in RenderLeft relative to the group origin, but
			// without its clamping, so a stripe past the available room can get a negative X.
			int pos = _Size.Width;
			bool first = true;

			foreach (BaseScaleStripeView stripeView in GetChildViews(ViewModel.Stripes))
			{
				if (first)
					first = false;
				else
					pos -= ViewModel.SeparatorLineWidth;

				pos -= stripeView.Size.Width;

				if (stripeView == stripe)
				{
					Rectangle area = new Rectangle(new Point(pos, 0), stripe.Size);
					return (area);
				}
			}

			throw (new ArgumentException("Scale stripe not contained in scale group.", "stripe"));
		}

		/// <summary>
		/// Get the area that a contained scale stripe occupies in the scale stripe group.
		/// </summary>
		/// <param name="stripe">Stripe to examine.</param>
		/// <returns>Area occupied by 'stripe' in the group.</returns>
		protected virtual Rectangle GetRightStripeArea(BaseScaleStripeView stripe)
		{
			int pos = 0;
			bool first = true;

			foreach (BaseScaleStripeView stripeView in GetChildViews(ViewModel.Stripes))
			{
				if (first)
					first = false;
				else
					pos += ViewModel.SeparatorLineWidth;

				if (stripeView == stripe)
				{
					// The offset is clamped to the group width, so a stripe laid out beyond the
					// edge is reported at the far edge.
					Rectangle area = new Rectangle(new Point(Math.Min(pos, _Size.Width), 0), stripe.Size);
					return (area);
				}

				pos += stripeView.Size.Width;
			}

			throw (new ArgumentException("Scale stripe not contained in scale group.", "stripe"));
		}

		/// <summary>
		/// Get the area that a contained scale stripe occupies in the scale stripe group.
		/// </summary>
		/// <param name="stripe">Stripe to examine.</param>
		/// <returns>Area occupied by 'stripe' in the group.</returns>
		protected virtual Rectangle GetTopStripeArea(BaseScaleStripeView stripe)
		{
			int pos = _Size.Height;
			bool first = true;

			foreach (BaseScaleStripeView stripeView in GetChildViews(ViewModel.Stripes))
			{
				if (first)
					first = false;
				else
					pos -= ViewModel.SeparatorLineHeight;

				pos -= stripeView.Size.Height;

				if (stripeView == stripe)
				{
					// The offset is clamped at zero, so stripes pushed past the top are reported
					// at the group's top edge.
					Rectangle area = new Rectangle(new Point(0, Math.Max(pos, 0)), stripe.Size);
					return (area);
				}
			}

			throw (new ArgumentException("Scale stripe not contained in scale group.", "stripe"));
		}

		/// <summary>
		/// Get the area that a contained scale stripe occupies in the scale stripe group.
		/// </summary>
		/// <param name="stripe">Stripe to examine.</param>
		/// <returns>Area occupied by 'stripe' in the group.</returns>
		protected virtual Rectangle GetBottomStripeArea(BaseScaleStripeView stripe)
		{
			int pos = 0;
			bool first = true;

			foreach (BaseScaleStripeView stripeView in GetChildViews(ViewModel.Stripes))
			{
				if (first)
					first = false;
				else
					pos += ViewModel.SeparatorLineHeight;

				if (stripeView == stripe)
				{
					// The offset is clamped to the group height, mirroring GetRightStripeArea.
					Rectangle area = new Rectangle(new Point(0, Math.Min(pos, _Size.Height)), stripe.Size);
					return (area);
				}

				pos += stripeView.Size.Height;
			}

			throw (new ArgumentException("Scale stripe not contained in scale group.", "stripe"));
		}

		/// <summary>
		/// Hook the addition of a child view.
		/// </summary>
		/// <param name="childView">Child view that was added.</param>
		protected override void OnChildViewAdded(ViewBase childView)
		{
			// The group listens to each stripe's extent changes, so font or text changes in a
			// stripe resize the whole group; the matching unhook is in OnChildViewRemoved and
			// Dispose.
			if (childView is BaseScaleStripeView)
				((BaseScaleStripeView) childView).PreferredExtentChanged += new ScaleStripeViewPreferredExtentChangedHandler(HandleStripePreferredExtentChanged);

			UpdatePreferredExtent();
			base.OnChildViewAdded(childView);
		}

		/// <summary>
		/// Hook the removal of a child view.
		/// </summary>
		/// <param name="childView">Child view that was removed.</param>
		protected override void OnChildViewRemoved(ViewBase childView)
		{
			if (childView is BaseScaleStripeView)
				((BaseScaleStripeView) childView).PreferredExtentChanged -= new ScaleStripeViewPreferredExtentChangedHandler(HandleStripePreferredExtentChanged);

			UpdatePreferredExtent();
			base.OnChildViewRemoved(childView);
		}

		/// <summary>
		/// Handle a change to the preferred extent of a contained stripe.
		/// </summary>
		/// <param name="sender">Signaling object.</param>
		protected virtual void HandleStripePreferredExtentChanged(BaseScaleStripeView sender)
		{
			try
			{
				// A layout pass is needed because the stripe's share of the group may change even
				// when the group's total extent stays the same.
				UpdatePreferredExtent();
				Rethink();
			}
			catch(Exception e)
			{
				Debug.WriteLine(e);
			}
		}

		#endregion
	}
}
