using System;
using System.Collections;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
	/// <summary>
	/// Base class for all view classes libraries. A visible diagram library 
	/// provides one or more controls that can be used by an application to display 
	/// diagrams and charts. The view classes are derived from this class. In addition 
	/// to these view classes, you need one or more controller class per view. The 
	/// controller class handles GUI events and manipulates the corresponding view model.
	/// See also: Model-View-ViewController design pattern, view model, controller model.
	/// </summary>
	public class ViewBase : System.IDisposable
	{
		#region Construction and destruction

		/// <summary>
		/// Creates a new child view object.
		/// </summary>
		/// <param name="parent">The parent view.</param>
		/// <param name="viewModel">The view model to attach to.</param>
		protected ViewBase(ViewBase parent, ViewModelBase viewModel)
		{
			// Check arguments:
			if (parent == null)
				throw new ArgumentNullException("parent");
			if (viewModel == null)
				throw new ArgumentNullException("viewModel");

			// Initialize fields:
			_Parent = parent;
			// A child view shares its parent's environment, so the parent must already have one.
			_Env = _Parent._Env;
			// The view model belongs to this view, while the environment can be shared with the
			// parent.
			_ViewModel = viewModel;

			// Register to scale manager events:
			_ViewModel.ScaleManager.ScaleAdded += new ScaleManagerScaleAddedHandler(HandleScaleAdded);
			_ViewModel.ScaleManager.ScaleRemoved += new ScaleManagerScaleRemovedHandler(HandleScaleRemoved);
			// This covers only the scales present now; scales added later are subscribed through
			// HandleScaleAdded.
			foreach (BaseScale scale in _ViewModel.ScaleManager.Scales)
			{
				// Each scale now holds a delegate to this view, which keeps the view reachable
				// until Dispose detaches it.
				scale.RangeChanged += new ScaleRangeChangedHandler(HandleScaleRangeChanged);
			}
		}

		/// <summary>
		/// Creates a new top-level view.
		/// </summary>
		/// <param name="env">The view environment to use.</param>
		/// <param name="viewModel">The view model to attach to.</param>
		protected ViewBase(BaseViewEnvironment env, ViewModelBase viewModel)
		{
			// Check arguments:
			if (env == null)
				throw new ArgumentNullException("env");
			if (viewModel == null)
				throw new ArgumentNullException("viewModel");

			// Initialize fields:
			_Env = env;
			_ViewModel = viewModel;

			// Register to scale manager events:
			_ViewModel.ScaleManager.ScaleAdded += new ScaleManagerScaleAddedHandler(HandleScaleAdded);
			_ViewModel.ScaleManager.ScaleRemoved += new ScaleManagerScaleRemovedHandler(HandleScaleRemoved);
			foreach (BaseScale scale in _ViewModel.ScaleManager.Scales)
			{
				scale.RangeChanged += new ScaleRangeChangedHandler(HandleScaleRangeChanged);
			}
		}

		/// <summary>
		/// Object Finalization.
		/// </summary>
		~ViewBase()
		{
			// Call dispose:
			Dispose(false);
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public void Dispose()
		{
			// Call common disposal code:
			Dispose(true);
		}

		/// <summary>
		/// Common Disposal Code.
		/// </summary>
		/// <param name="disposing">False if destructor calls. True if dispose calls.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Event handlers and child views are released only on an explicit Dispose, because the
			// finalizer must not touch other managed objects.
			if (disposing)
			{ 
				// Free managed resources by internal classes:
				if (_ViewModel != null)
				{
					// Detach scale manager event listeners:
					_ViewModel.ScaleManager.ScaleAdded -= new ScaleManagerScaleAddedHandler(HandleScaleAdded);
					// Removing with new delegate instances works because delegates compare equal
					// by target and method, so these match the handlers added in the constructor.
					_ViewModel.ScaleManager.ScaleRemoved -= new ScaleManagerScaleRemovedHandler(HandleScaleRemoved);
					// Only scales still held by the manager are detached here; scales removed
					// earlier were already detached in HandleScaleRemoved.
					foreach (BaseScale scale in _ViewModel.ScaleManager.Scales)
					{
						scale.RangeChanged -= new ScaleRangeChangedHandler(HandleScaleRangeChanged);
					}
				}

				// Diposes all child views:
				DisposeChildViews();

				// Clear references:
				_Parent = null;
				// Child views are disposed before the references are cleared. After this,
				// RenderDevice and MeasureGfx throw NullReferenceException because they read
				// through _Env.
				_Env = null;
			}
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Provides access to the parent view.
		/// </summary>
		public ViewBase Parent
		{
			get
			{
				return _Parent;
			}
		}

		/// <summary>
		/// Provides access to the view environment.
		/// </summary>
		public BaseViewEnvironment Env
		{
			get
			{
				return _Env;
			}
		}

		/// <summary>
		/// Provides access to the view model.
		/// </summary>
		public ViewModelBase ViewModel
		{
			get
			{
				return _ViewModel;
			}
		}

		/// <summary>
		/// Provides access to the rendering device.
		/// </summary>
		public RenderDeviceKind RenderDevice
		{
			get
			{
				// This value is not cached; it is read through the environment on every access.
				return _Env.RenderDevice;
			}
		}

		/// <summary>
		/// Provides access to the graphics context used for text measurement.
		/// </summary>
		public Graphics MeasureGfx
		{
			get
			{
				return _Env.MeasureGfx;
			}
		}

		/// <summary>
		/// The size of the view.
		/// </summary>
		public Size Size
		{
			get
			{
				return _Size;
			}
			// Assigning the current size returns early, so Rethink and Redraw run only on a real
			// change.
			set
			{
				// Check change:
				if (value == _Size)
					return;

				// Update size:
				_Size = value;

				// Process change:
				OnSizeChanged();
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Indicates whether this instance must rethink when child views change.
		/// This implies that the view bounds always have to be equal the bounds of
		/// the child views.
		/// </summary>
		protected bool RethinkOnChildViewsChanged
		{
			// The default QueryRethinkOnChildViewsChanged reads this flag. Set it to make adding
			// or removing a child view call Rethink before Redraw.
			get { return _RethinkOnChildViewsChanged; }
			set { _RethinkOnChildViewsChanged = value; }
		}
		#endregion

		#region Eventhandlers for changes of the view model

		/// <summary>
		/// This function is called if the size of the view has changed.
		/// </summary>
		protected virtual void OnSizeChanged()
		{
			// Recalculate and redraw:
			Rethink();
			// Rethink runs before Redraw so that the redraw sees the recalculated metrics.
			Redraw();
		}
		#endregion

		#region Common helper routines for concrete views
		/// <summary>
		/// Calculates the minimum size requirement.
		/// </summary>
		protected virtual void Rethink()
		{
			// Nothing to calculate!
		}

		/// <summary>
		/// Propagate redraw message up to parent.
		/// </summary>
		public virtual void Redraw()
		{
			// Call parent to invalidate:
			if (_Parent != null)
				_Parent.OnChildRedrawRequest(this);
		}

		/// <summary>
		/// Handles redraw messages from child views.
		/// </summary>
		/// <param name="childView">The sender of the redraw message.</param>
		protected virtual void OnChildRedrawRequest(ViewBase childView) 
		{
			// As default we simplay propagate the redraw message up to parent:
			Redraw();
		}

		/// <summary>
		/// Queries whether a change to the given scale changes the position of this view element.
		/// If true a redraw of this view element is triggered.
		/// </summary>
		/// <param name="scale">The changed scale.</param>
		/// <returns>True if the scale is used for mapping, false otherwise.</returns>
		protected virtual bool IsMappingScale(BaseScale scale)
		{
			// With this default, a scale range change never triggers a redraw unless a derived
			// view overrides this method.
			return false;
		}
		#endregion

		#region Support for adding and removing of child views
		/// <summary>
		/// Notifies clients about changes in the view structure.
		/// </summary>
		public event ViewChildViewAddedHandler ChildViewAdded;

		/// <summary>
		/// Notifies clients about changes in the view structure.
		/// </summary>
		public event ViewChildViewRemovedHandler ChildViewRemoved;

		/// <summary>
		/// Provides access to the child views. The type of each child view
		/// object differs.
		/// </summary>
		public ICollection ChildViews
		{
			get
			{
				// Returns a copy, so callers can iterate it while children are added or removed.
				// The order follows the Hashtable and is not defined.
				return new ArrayList(_ChildViews.Values);
			}
		}

		/// <summary>
		/// Provides access to the child views representation of a child view model.
		/// </summary>
		/// <param name="childViewModel">The child view model to obtain child view for.</param>
		/// <returns>The child view obtained. null if no representation exist for the given child view model.</returns>
		public virtual ViewBase GetChildView(ViewModelBase childViewModel)
		{
			// Check arguments:
			if (childViewModel == null)
				return null;

			// Process:
			if (!_ChildViews.ContainsKey(childViewModel))
				return null;

			// Return the obtained view:
			return (ViewBase)_ChildViews[childViewModel];
		}

		/// <summary>
		/// Provides access to the child views of several child view models.
		/// </summary>
		/// <param name="childViewModels">The child view models to obtain child view for.</param>
		/// <returns>The child views found for the given child view models.</returns>
		public virtual ICollection GetChildViews(ArrayList childViewModels)
		{
			// Allocate result list:
			ArrayList childViews = new ArrayList();

			// Iterate and add all views to the result list:
			foreach (ViewModelBase childViewModel in childViewModels)
			{
				// View models without a child view are skipped, so the result can be shorter than
				// the input. Duplicates in the input yield duplicate views, and a null element
				// makes ContainsKey throw ArgumentNullException.
				if (_ChildViews.ContainsKey(childViewModel))
					childViews.Add(_ChildViews[childViewModel]);
			}

			// Return the obtained list:
			return childViews;
		}

		/// <summary>
		/// Disposes all existing child views.
		/// </summary>
		protected virtual void DisposeChildViews()
		{
			// Get a list of all child views:
			ArrayList childViews = new ArrayList(_ChildViews.Values);

			// Clear hash table:
			_ChildViews.Clear();
			
			// Iterate over list and dispose all the child views:
			foreach (ViewBase childView in childViews)
				childView.Dispose();
		}

		/// <summary>
		/// Adds a child view. The child view is created with the view factory.
		/// </summary>
		/// <param name="parent">The parent for the new child view.</param>
		/// <param name="viewModel">The child view model to create child view for.</param>
		protected virtual void AddChildView(ViewBase parent, ViewModelBase viewModel)
		{
			// Check arguments:
			if (parent == null)
				throw new ArgumentNullException("parent");
			// The parent is passed to the factory as given, while the new view is stored in this
			// view's table. Each view model can have only one child view: Hashtable.Add throws
			// ArgumentException for an existing key, and OnChildViewAdded is then not raised.
			if (viewModel == null)
				throw new ArgumentNullException("viewModel");

			// Create child view using view factory:
			ViewBase childView = _Env.ViewFactory.CreateChildView(parent, viewModel);

			// Add item to hashtable:
			_ChildViews.Add(viewModel, childView);

			// Handle acion:
			OnChildViewAdded(childView);
		}

		/// <summary>
		/// Removes a child view.
		/// </summary>
		/// <param name="viewModel">The view model to remove.</param>
		protected virtual void RemoveChildView(ViewModelBase viewModel)
		{
			// Check arguments:
			if (viewModel == null)
				throw new ArgumentNullException("viewModel");

			// Check whether child view does exist:
			if (!_ChildViews.ContainsKey(viewModel))
				throw new ArgumentException("No child view has been added for the given view model.", "viewModel");

			// Get child view
			ViewBase childView = (ViewBase)_ChildViews[viewModel];

			// Remove view from hashtable:
			_ChildViews.Remove(viewModel);

			// Handle action:
			OnChildViewRemoved(childView);

			// Dispose the child view:
			childView.Dispose();
		}

		/// <summary>
		/// Handles the adding of a child view.
		/// </summary>
		/// <param name="childView">The added child view.</param>
		protected virtual void OnChildViewAdded(ViewBase childView)
		{
			// Recalculate metrics if necessary:
			if (QueryRethinkOnChildViewsChanged(childView))
				Rethink();

			// Update image:
			Redraw();

			// Signal view structure changed:
			if (ChildViewAdded != null)
				ChildViewAdded(this, childView);
		}

		/// <summary>
		/// Handles the removing of a child view.
		/// </summary>
		/// <param name="childView">The removed child view.</param>
		protected virtual void OnChildViewRemoved(ViewBase childView)
		{
			// Recalculate metrics if necessary:
			if (QueryRethinkOnChildViewsChanged(childView))
				Rethink();

			// Update image:
			Redraw();

			// Signal view structure changed:
			if (ChildViewRemoved != null)
				ChildViewRemoved(this, childView);
		}

		/// <summary>
		/// Queries whether this instance has to rethink when given child view has
		/// been added or removed.
		/// </summary>
		/// <param name="childView">The added or removed child view.</param>
		/// <returns>True if this instance has to rethink, false otherwise.</returns>
		protected virtual bool QueryRethinkOnChildViewsChanged(ViewBase childView)
		{
			// Return cached answer:
			return _RethinkOnChildViewsChanged;
		}
		#endregion

		#region Metric support
		/// <summary>
		/// Provides access to the appropriate coordinate mapper provider.
		/// </summary>
		protected virtual ICoordinateMapperProvider MapperProvider
		{
			get
			{
				// Views without their own provider defer up the tree. A top-level view returns
				// null unless a derived class overrides this property.
				if (_Parent != null)
					return _Parent.MapperProvider;
				else
					return null;
			}
		}
		#endregion

		#region Event handling
		/// <summary>
		/// Handles the ScaleAdded event.
		/// </summary>
		/// <param name="sender">The scale manager instance.</param>
		/// <param name="scale">The added scale.</param>
		protected virtual void HandleScaleAdded(BaseScaleManager sender, BaseScale scale)
		{
			// Exception safety needed here because an internal error can result
			// in a visual failure but must not break the whole application:
			try
			{
				// Register to the added scale:
				scale.RangeChanged += new ScaleRangeChangedHandler(HandleScaleRangeChanged);
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Handles the ScaleRemoved event.
		/// </summary>
		/// <param name="sender">The scale manager instance.</param>
		/// <param name="scale">The removed scale.</param>
		private void HandleScaleRemoved(BaseScaleManager sender, BaseScale scale)
		{
			// Exception safety needed here because an internal error can result
			// in a visual failure but must not break the whole application:
			try
			{
				// Deregister from the removed scale:
				scale.RangeChanged -= new ScaleRangeChangedHandler(HandleScaleRangeChanged);
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Handles the ScaleRangeChanged event.
		/// </summary>
		/// <param name="sender">The scale which has been changed.</param>
		protected virtual void HandleScaleRangeChanged(BaseScale sender)
		{
			// Exception safety needed here because an internal error can result
			// in a visual failure but must not break the whole application:
			try
			{
				// Is the changed scale used for metric coordinate mapping?
				if (IsMappingScale(sender))
				{
					// Yes! -> Re-render complete view:
					Redraw();
				}
			}
			catch (Exception)
			{}
		}
		#endregion

		#region Protected fields
		/// <summary>
		/// Indicates whether this instance must rethink when child views change.
		/// </summary>
		protected bool _RethinkOnChildViewsChanged;

		/// <summary>
		/// Contains the parent view.
		/// </summary>
		protected ViewBase _Parent;

		/// <summary>
		/// Contains the view environment.
		/// </summary>
		protected BaseViewEnvironment _Env;

		/// <summary>
		/// Contains the view model.
		/// </summary>
		protected ViewModelBase _ViewModel;

		/// <summary>
		/// Contains the size of the view.
		/// </summary>
		protected Size _Size = Size.Empty;

		/// <summary>
		/// Maps child view models to their child views.
		/// </summary>
		protected Hashtable _ChildViews = new Hashtable();
		#endregion
	}
}
