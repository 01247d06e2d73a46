using System;
using System.Collections;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer
{
	/// <summary>
    /// Base implementation for the diagram core behaviour.
	/// This class works together with <see cref="BaseDiagramPrinter"/> and is the base
	/// for all application specific implementation classes.
    /// </summary>
    public class BaseDiagramCore : IBaseDiagramCore, IViewFactory
    {
        /// <summary>
        /// The diagram data model.
        /// </summary>
        protected BaseModelRoot _Model;

        /// <summary>
        /// True, if model was created by this instance, false otherwise.
        /// When the model belongs to another instance, it should be not
        /// destroyed by this instance.
        /// </summary>
        protected bool _OwningModel;

        /// <summary>
        /// The view factory.
        /// </summary>
        protected IViewFactory _ViewFactory;

        /// <summary>
        /// The current root view or null when not initialized.
        /// </summary>
        protected BaseRootView _View;

        /// <summary>
        /// The root view model.
        /// </summary>
        protected BaseRootViewModel _ViewModel;

        /// <summary>
        /// The scale manager.
        /// </summary>
        protected BaseScaleManager _ScaleManager;

        /// <summary>
        /// The cursor manager.
        /// </summary>
        protected BaseCursorManager _CursorManager;

        /// <summary>
        /// The user settings.
        /// </summary>
        protected BaseSettingsRoot _Settings;


        /// <summary>
        /// Constructor.
        /// </summary>
        public BaseDiagramCore()
        {
            // The creation order matters because each Create method reads members set before it.
            // The scale manager is built on Model, the cursor manager on _Model and _ScaleManager,
            // and the settings on all three. CreateViewModel reads all four through the
            // properties, so it must stay last. Overrides must not touch members that are created
            // later.
            _OwningModel = true;
            _Model = CreateModel();
            _ScaleManager = CreateScaleManager();
            _CursorManager = CreateCursorManager();
            _Settings = CreateSettings();
            _ViewModel = CreateViewModel();

            // The handlers are attached only after every member exists, because they read
            // _Settings and _View.
            _ScaleManager.ScalesChanged += 
                new ScaleManagerScalesChangedHandler(HandleScalesChanged);
            _Settings.AutoScaleGridChanged +=
                new SettingsAutoScaleGridChangedHandler(HandleAutoScaleGridChanged);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="viewModel">The observed root view model that acts as
        /// a protoype to create our copy from.</param>
        public BaseDiagramCore(BaseRootViewModel viewModel)
        {
            // Clone root view model for future use;
            _ViewModel = (BaseRootViewModel)viewModel.Clone(null);

            // Inherit some members from the observed root view model
            _OwningModel = false;
            // The shared members come from the clone, not from the prototype. The model is marked
            // as not owned, so Dispose leaves it alive for its owner.
            _Model = _ViewModel.Model;
            _ScaleManager = _ViewModel.ScaleManager;
            _CursorManager = _ViewModel.CursorManager;
            _Settings = _ViewModel.Settings;

            // Install event listener
            _ScaleManager.ScalesChanged +=
                new ScaleManagerScalesChangedHandler(HandleScalesChanged);
            _Settings.AutoScaleGridChanged +=
                new SettingsAutoScaleGridChangedHandler(HandleAutoScaleGridChanged);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~BaseDiagramCore()
        {
            // The finalizer passes false, so nothing is released on this path; managed members may
            // already have been finalized.
            Dispose(false);
        }

        /// <summary>
        /// Disposes this object and breaks all reference counters.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes this object and breaks all reference counters.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases members. Each member is set to null after release,
            // so a second Dispose call finds nothing left to do.
            if (disposing)
            {
                if (_ViewModel != null) 
                {
                    _ViewModel.Dispose();
                    _ViewModel = null;
                }
                if (_Settings != null)
                {
                    // The handler is detached before the source is disposed, so a late event
                    // cannot reach this instance. Removing with a new delegate works because
                    // delegate equality compares target and method.
                    _Settings.AutoScaleGridChanged -=
                        new SettingsAutoScaleGridChangedHandler(HandleAutoScaleGridChanged);
                    _Settings.Dispose();
                    _Settings = null;
                }
                if (_CursorManager != null)
                {
                    _CursorManager.Dispose();
                    _CursorManager = null;
                }
                if (_ScaleManager != null)
                {
                    _ScaleManager.ScalesChanged -= 
                        new ScaleManagerScalesChangedHandler(HandleScalesChanged);
                    _ScaleManager.Dispose();
                    _ScaleManager = null;
                }
                if (_Model != null) 
                {
                    // The model is disposed only when this instance created it in the
                    // parameterless constructor. The reference is dropped in either case.
                    if (_OwningModel)
                    {
                        _Model.Dispose();
                    }
                    _Model = null;
                }
            }
        }


        #region Data Model

        /// <summary>
        /// Gets the observed diagram data model.
        /// @@pre not disposed
        /// </summary>
        public BaseModelRoot Model
        {
            get
            {
                return _Model;
            }
        }

        /// <summary>
        /// Creates the root diagram data model.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <returns>Returns the root data model that belongs to the diagram to
        /// display.</returns>
        protected virtual BaseModelRoot CreateModel()
        {
            return new BaseModelRoot();
        }


        #endregion


        #region Main View

        /// <summary>
        /// Gets the current root view or null when no view has been built.
        /// @@pre not disposed
        /// </summary>
        public BaseRootView View
        {
            get
             {
                return _View;
            }
        }

        /// <summary>
        /// Builds up the initial main view for display.
        /// @@pre not disposed
        /// </summary>
        /// <param name="renderDevice">The target rendering device.</param>
        /// <param name="measureGfx">The graphical surface used for measuring
        /// fonts and strings. If null then <see cref="RenderDeviceKind.Display"/>
        /// must be used as the rendering device.</param>
        public virtual void BuildView(RenderDeviceKind renderDevice, Graphics measureGfx)
        {
            // Create root view
            IViewFactory viewFactory = GetViewFactory();
            // _View must be assigned before AdaptToAutoScaleGridMode runs, since that method
            // returns early while _View is null.
            _View = (BaseRootView)viewFactory.CreateRootView(_ViewModel, renderDevice, measureGfx);

            // Install event listeners
            foreach (ViewBase view in _View.ChildViews)
            {
                if (view is BaseSectionView)
                {
                    ((BaseSectionView)view).ContentAreaChanged += 
                        new SectionViewContentAreaChangedHandler(HandleContentAreaChanged);
                }
            }
            // Sections that exist now are subscribed above. These two handlers keep later added or
            // removed sections in step.
            _View.ChildViewAdded += new ViewChildViewAddedHandler(HandleRootViewChildAdded);
            _View.ChildViewRemoved += new ViewChildViewRemovedHandler(HandleRootViewChildRemoved);

            // Attach to automated grid lines mode if already enabled
            AdaptToAutoScaleGridMode();
        }

        /// <summary>
        /// Disposes the current main view.
        /// @@pre not disposed
        /// </summary>
        public virtual void DisposeView()
        {
            if (_View == null)
            {
                return;
            }

            // Remove event listener
            _View.ChildViewAdded -= new ViewChildViewAddedHandler(HandleRootViewChildAdded);
            // Listeners are removed before the view is disposed, mirroring BuildView, so sections
            // stop calling into this core.
            _View.ChildViewRemoved -= new ViewChildViewRemovedHandler(HandleRootViewChildRemoved);
            foreach (ViewBase view in _View.ChildViews)
            {
                if (view is BaseSectionView)
                {
                    ((BaseSectionView)view).ContentAreaChanged -= 
                        new SectionViewContentAreaChangedHandler(HandleContentAreaChanged);
                }
            }

            // Dispose root view
            _View.Dispose();
            _View = null;
        }


        /// <summary>
        /// Makes up a list of a stripe views that reference the scales of given section.
        /// The order of stripe views correspond with the hierarchical scale order in the
        /// section. The order is left-right-top-bottom with inner scales first in each
        /// direction. If the scale filter is given then only stripes that belong to
        /// the scales in the scale filter are included.
		/// @@pre not disposed
        /// </summary>
        /// <param name="sectionView">The section to which the scales belong.</param>
        /// <param name="scaleFilter">The scales that should be filtered in.</param>
        /// <returns>Returns the list of stripe views.</returns>
        protected virtual ArrayList CollectStripeViews(BaseSectionView sectionView,
            Hashtable scaleFilter)
        {
            // The result order is left, right, top, bottom group, and within each group the order
            // of ViewModel.Stripes is kept. A null filter takes every stripe, while an empty
            // filter takes none. A missing group view is skipped. Example: two left stripes and
            // one bottom stripe with a null filter give three views, the left ones first.
            ArrayList stripeViews = new ArrayList();
            BaseScaleGroupView scaleGroupView;

			scaleGroupView = (BaseScaleGroupView)sectionView.GetChildView(
				sectionView.ViewModel.LeftScaleGroup);
            if (scaleGroupView != null)
            {
                foreach (BaseScaleStripeViewModel stripe in 
                    scaleGroupView.ViewModel.Stripes)
                {
                    if ((scaleFilter == null) || scaleFilter.ContainsKey(stripe.Scale))
                    {
						BaseScaleStripeView scaleStripeView = (BaseScaleStripeView)scaleGroupView.GetChildView(stripe);
						stripeViews.Add(scaleStripeView);
                    }
                }
            }

			scaleGroupView = (BaseScaleGroupView)sectionView.GetChildView(
				sectionView.ViewModel.RightScaleGroup);
            if (scaleGroupView != null)
            {
                foreach (BaseScaleStripeViewModel stripe in 
                    scaleGroupView.ViewModel.Stripes)
                {
                    if ((scaleFilter == null) || scaleFilter.ContainsKey(stripe.Scale))
                    {
						BaseScaleStripeView scaleStripeView = (BaseScaleStripeView)scaleGroupView.GetChildView(stripe);
						stripeViews.Add(scaleStripeView);
                    }
                }
            }

			scaleGroupView = (BaseScaleGroupView)sectionView.GetChildView(
				sectionView.ViewModel.TopScaleGroup);
            if (scaleGroupView != null)
            {
                foreach (BaseScaleStripeViewModel stripe in 
                    scaleGroupView.ViewModel.Stripes)
                {
                    if ((scaleFilter == null) || scaleFilter.ContainsKey(stripe.Scale))
                    {
						BaseScaleStripeView scaleStripeView = (BaseScaleStripeView)scaleGroupView.GetChildView(stripe);
						stripeViews.Add(scaleStripeView);
                    }
                }
            }

			scaleGroupView = (BaseScaleGroupView)sectionView.GetChildView(
				sectionView.ViewModel.BottomScaleGroup);
            if (scaleGroupView != null)
            {
                foreach (BaseScaleStripeViewModel stripe in 
                    scaleGroupView.ViewModel.Stripes)
                {
                    if ((scaleFilter == null) || scaleFilter.ContainsKey(stripe.Scale))
                    {
						BaseScaleStripeView scaleStripeView = (BaseScaleStripeView)scaleGroupView.GetChildView(stripe);
						stripeViews.Add(scaleStripeView);
                    }
                }
            }

            return stripeViews;
        }


        /// <summary>
        /// This callback is invoked after a new view was added to the main diagram.
        /// This is useful to install event listeners.
        /// </summary>
        /// <param name="sender">The sender of this event (root view).</param>
        /// <param name="view">The newly added view.</param>
        protected virtual void HandleRootViewChildAdded(ViewBase sender,
            ViewBase view)
        {
            // Exceptions are swallowed so that a failing subscription never breaks the root view's
            // event dispatch.
            try
            {
                if (view is BaseSectionView)
                {
                    ((BaseSectionView)view).ContentAreaChanged += 
                        new SectionViewContentAreaChangedHandler(HandleContentAreaChanged);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This callback is invoked after a view has been removed from the main diagram.
        /// This is useful to remove event listeners.
        /// </summary>
        /// <param name="sender">The sender of this event (root view).</param>
        /// <param name="view">The removed view.</param>
        protected virtual void HandleRootViewChildRemoved(ViewBase sender,
            ViewBase view)
        {
            try
            {
                if (view is BaseSectionView)
                {
                    ((BaseSectionView)view).ContentAreaChanged -=
                        new SectionViewContentAreaChangedHandler(HandleContentAreaChanged);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// This callback is invoked when the content area of one of the sections changes.
        /// We have to be prepared that this callback is invoked even after disposal of
        /// this instance.
        /// </summary>
        /// <param name="sender">The section that has been changed.</param>
        protected virtual void HandleContentAreaChanged(BaseSectionView sender)
        {
            try
            {
                // After Dispose, _Settings is null. The resulting exception is caught below, which
                // is how this handler copes with calls after disposal.
                if (_Settings.AutoScaleGrid)
                {
                    // Only the stripes of the changed section are recalculated.
                    ArrayList stripeViews = CollectStripeViews(sender, null);
                    ApplyAutoScaleGridSettings(stripeViews);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion



        #region View Factory

        /// <summary>
        /// Gets the view factory.
        /// </summary>
        /// <returns>Returns the view factory.</returns>
        protected virtual IViewFactory GetViewFactory()
        {
            // Descendants may overwrite this to create custom view classes
            // by returning an own implementation of the view factory.
            return this;
        }

        /// <summary>
        /// Creates a new instance of a root view.
        /// @@post (not disposed of result) implies Owner == parent
        /// </summary>
        /// <param name="viewModel">The view model to clone from.</param>
        /// <param name="renderDevice">The target rendering device.</param>
        /// <param name="measureGfx">The graphical surface used for measuring
        /// fonts and strings. If null then <see cref="RenderDeviceKind.Display"/>
        /// must be used as the rendering device.</param>
        /// <returns>Returns the newly created view.</returns>
        public virtual ViewBase CreateRootView(ViewModelBase viewModel, 
            RenderDeviceKind renderDevice, Graphics measureGfx)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", 
                    "The given view model is null.");
            }

            if (viewModel is BaseRootViewModel)
            {
                // Create main view (client workspace)
                return new BaseRootView(this, renderDevice, measureGfx,
                    (BaseRootViewModel)viewModel);
            }
            else
            {
                throw new ApplicationException(String.Format(
                    "Unrecognized view model type {0}.", viewModel.GetType()));
            }
        }


        /// <summary>
        /// Creates a new instance of a cloned child view.
        /// @@post (not disposed of result) implies result.Owner == parent
        /// </summary>
        /// <param name="parent">The view's parent.</param>
        /// <param name="viewModel">The view model to clone from.</param>
        /// <returns>Returns the newly created view.</returns>
        public virtual ViewBase CreateChildView(ViewBase parent, ViewModelBase viewModel)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent", "The given parent is null.");
            }

            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", 
                    "The given view model is null.");
            }

            if (viewModel is BaseSectionViewModel)
            {
                return new BaseSectionView(parent, (BaseSectionViewModel)viewModel);
            }

            if (viewModel is BaseScaleGroupViewModel)
            {
                return new BaseScaleGroupView(parent, (BaseScaleGroupViewModel)viewModel);
            }

            if (viewModel is BaseScaleStripeViewModel)
            {
                return new BaseScaleStripeView(parent, (BaseScaleStripeViewModel)viewModel);
            }


            if (viewModel is BaseContentViewModel)
            {
                // The last argument is true only when rendering to the display, so printer views
                // get false. The same holds for grid layers below.
                return new BaseContentView(parent, (BaseContentViewModel)viewModel,
                    parent.Env.RenderDevice == RenderDeviceKind.Display);
            }
            
            if (viewModel is BaseGridLayerViewModel)
            {
                return new BaseGridLayerView(parent, (BaseGridLayerViewModel)viewModel,
                    parent.Env.RenderDevice == RenderDeviceKind.Display);
            }

            if (viewModel is BaseCursorLayerViewModel)
            {
                return new BaseCursorLayerView(parent, (BaseCursorLayerViewModel)viewModel);
            }

            // Unknown view type. deserialization hook didn't return a new
            // instance and didn't throw an exception.
            throw new ApplicationException(String.Format(
                "Unrecognized view model type {0}.", viewModel.GetType()));
        }

        #endregion


        #region View Model

        /// <summary>
        /// Gets the current root view model or null if the diagram does not provide
        /// any information on scales and cursors.
        /// @@pre not disposed
        /// </summary>
        public BaseRootViewModel ViewModel
        {
            get
            {
                return _ViewModel;
            }
        }

        /// <summary>
        /// Creates the current root view model.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <returns>Returns the root view model which contains
        /// informations for a main diagram view.</returns>
        protected virtual BaseRootViewModel CreateViewModel()
        {
            // Descendants may overwrite this method to create layout variants or
            // test cases by returning a different root view model.
            BaseViewModelEnvironment env = new BaseViewModelEnvironment(Model, 
                ScaleManager, CursorManager, this.Settings);
            // This runs last in the constructor because it reads Model, ScaleManager,
            // CursorManager and Settings.
            return new BaseRootViewModel(1, 1, env);
        }

        #endregion


        #region Scales

        /// <summary>
        /// Gets the scale manager.
        /// @@pre not disposed
        /// </summary>
        public BaseScaleManager ScaleManager
        {
            get
            {
                return _ScaleManager;
            }
        }


        /// <summary>
        /// This callback is invoked when the scales (i.e. parameter sets) of this instance
        /// have been added, removed or changed. We have to be prepared that this callback is
        /// invoked even after disposal of this instance.
        /// </summary>
        /// <param name="sender">The observed scale manager of scales.</param>
        /// <param name="scaleChanges">A hashtable that contains all changed scales as keys and
        /// <see cref="ScaleChange"/> instances as data that describe the changes.</param>
        protected virtual void HandleScalesChanged(BaseScaleManager sender,
            Hashtable scaleChanges)
        {
            try
            {
                // As in HandleContentAreaChanged, a disposed instance fails here and the catch
                // absorbs it.
                if (_Settings.AutoScaleGrid)
                {
                    // Collect scales that need update
                    Hashtable scales = new Hashtable();
                    foreach (DictionaryEntry entry in scaleChanges)
                    {
                        // Only range changes are kept, because the automatic grid depends only on
                        // RangeLower and RangeUpper. Keys of scaleChanges are distinct, so Add
                        // never meets a duplicate.
                        if (((ScaleChange)entry.Value).IsRangeChanged)
                        {
                            scales.Add((BaseScale)entry.Key, null);
                        }
                    }

                    // Collect affected stripes
                    ArrayList stripeViews = new ArrayList();
                    // Without a built view no stripes are collected, and
                    // ApplyAutoScaleGridSettings receives an empty list. An empty scales table
                    // also yields no stripes, because a non-null filter then matches nothing.
                    if (_View != null)
                    {
                        foreach (ViewBase view in _View.ChildViews)
                        {
                            if (view is BaseSectionView)
                            {
                                stripeViews.AddRange(CollectStripeViews(
                                    (BaseSectionView)view, scales));
                            }
                        }
                    }

                    // Update and propagate automated grid lines
                    ApplyAutoScaleGridSettings(stripeViews);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a scale manager.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <returns>Returns the scale manager.</returns>
        protected virtual BaseScaleManager CreateScaleManager()
        {
            // Descendants may overwrite this method to create a specialized scale manager
            // instance.
            return new BaseScaleManager(Model);
        }

        #endregion


        #region Settings / Auto Scale Grid Lines

        /// <summary>
        /// Detects if the automated grid mode is enabled. If so
        /// this method calculates the automated grid and assigns it
        /// to the scale manager.
        /// </summary>
        protected virtual void AdaptToAutoScaleGridMode()
        {
            // Switching the mode off only returns. Grids applied earlier are left in place.
            if (!_Settings.AutoScaleGrid)
            {
                // Nothing to be done
                return;
            }

            if (_View == null)
            {
                // Not initialized yet
                return;
            }

            // Collect all stripes from all scales
            ArrayList stripeViews = new ArrayList();
            foreach (ViewBase view in _View.ChildViews)
            {
                if (view is BaseSectionView)
                {
                    stripeViews.AddRange(CollectStripeViews((BaseSectionView)view, null));
                }
            }

            // Update and propagate automated grid lines
            ApplyAutoScaleGridSettings(stripeViews);
        }

        /// <summary>
        /// Calculates the new grid lines for the given scales and passes
        /// them to the scale manager.
        /// </summary>
        /// <param name="stripeViews">A list of <see cref="BaseScaleStripeView"/> 
        /// related to the same scale. A left/right and top/bottom stripe 
        /// count as different as long as both do not share the same base inherited
        /// axis. For example a stripe at the left bottom corner must have a distinct
        /// stripe at the top left corner, but not necessarily a right bottom stripe.</param>
        protected virtual void ApplyAutoScaleGridSettings(ArrayList stripeViews)
        {
            // STEP #1 + #2: Calculate maximum number of grid steps for each scale and axis
            Hashtable gridSteps = new Hashtable();
            // A scale can be shown by several stripes. The smallest step count wins, so the grid
            // fits the tightest stripe. Example: stripes allowing 10 and 6 steps give the scale 6.
            foreach (BaseScaleStripeView stripeView in stripeViews)
            {
                uint nSteps = CalculateMaxGridSteps(stripeView);
                if ((!gridSteps.ContainsKey(stripeView.ViewModel.Scale)) ||
                    (nSteps < (uint)gridSteps[stripeView.ViewModel.Scale]))
                {
                    gridSteps[stripeView.ViewModel.Scale] = nSteps;
                }
            }

            // STEP #3: Retrieve maximum grid lines for each scale and axis, then
            // calculate element range and grid size to suite these constraints.
            // We call the triple {range, gridSize} the element scaling.
            Hashtable grids = new Hashtable();
            // An empty gridSteps table yields an empty grids table, which is still passed to
            // ChangeGrids.
            foreach (DictionaryEntry entry in gridSteps)
            {
                BaseScale scale = (BaseScale)entry.Key;

                // Classical calculation based on the number of grid steps.
                // Regularize range and calculate grid to
                // obey the maximum number of grid lines.
                float range;
                float steps;
                float gridSize;
                // Only range and gridSize go into the ScaleGrid; steps is not used further.
                Util.CalculateStandardScaling(scale.RangeLower, scale.RangeUpper,
                    (uint)entry.Value, out range, out steps, out gridSize);

                // Apply new grid lines
                grids[scale] = new ScaleGrid(range, gridSize);
            }

            // STEP #4: Pass calculated automated grid lines to scale manager without
            // notification, because the upcoming update of the scale manager does a
            // complete update of each control.
            _ScaleManager.ChangeGrids(grids, false);
        }


        /// <summary>
        /// Calculates the maximum number of grid lines for a given stripe view.
        /// </summary>
        /// <param name="stripeView">The stripe with its scale and its size.</param>
        /// <returns>Returns the number of grid lines.</returns>
        protected virtual uint CalculateMaxGridSteps(BaseScaleStripeView stripeView)
        {
            // Get stripe size and graphical resolution (from the parent's DPI)
            int sizeInMillimeter;
            uint dotsPerHalfInch;
            // Top and bottom stripes run horizontally, so their width and DpiX apply. Left and
            // right stripes use height and DpiY.
            if ((stripeView.ViewModel.Location == ScaleLocation.Top) || 
                (stripeView.ViewModel.Location == ScaleLocation.Bottom))
            {
                // Measure horizontal size
                sizeInMillimeter = stripeView.Size.Width;
                dotsPerHalfInch = (uint)(stripeView.MeasureGfx.DpiX / 2f);
            }
            else
            {
                // Measure vertical size
                sizeInMillimeter = stripeView.Size.Height;
                dotsPerHalfInch = (uint)(stripeView.MeasureGfx.DpiY / 2f);
            }

            // Calculate how many grid steps a half inch step rate would give us.
            uint nGridSteps = (uint)sizeInMillimeter / dotsPerHalfInch;
            // Example: a width of 480 at DpiX 96 gives 48 dots per half inch, and 480 / 48 = 10
            // steps. Integer division truncates, so a width of 500 also gives 10.
            return nGridSteps;
        }


        /// <summary>
        /// This callback is invoked when the automated grid mode has been changed.
        /// We have to be prepared that this callback is invoked even after disposal of
        /// this instance.
        /// </summary>
        /// <param name="sender">The changed settings instance.</param>
        protected virtual void HandleAutoScaleGridChanged(BaseSettingsRoot sender)
        {
            try
            {
                AdaptToAutoScaleGridMode();
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region Cursors

        /// <summary>
        /// Gets the cursors.
        /// @@pre not disposed
        /// </summary>
        public BaseCursorManager CursorManager
        {
            get
            {
                return _CursorManager;
            }
        }

        /// <summary>
        /// Creates the cursor manager.
        /// @@post result != null, result is new instance
        /// </summary>
        /// <returns>Returns the cursor manager.</returns>
        protected virtual BaseCursorManager CreateCursorManager()
        {
            return new BaseCursorManager(_Model, _ScaleManager);
        }

        /// <summary>
        /// Gets the section where the given cursor should preferably
        /// be attached. The default implementation reports the root view
        /// itself, therefore if the root contains just one section
        /// it becomes the home section.
        /// </summary>
        /// <param name="cursor">The cursor whose home section
        /// should be determined.</param>
        /// <returns>Returns the home section.</returns>
        public virtual BaseSectionView GetCursorHomeSection(BaseCursor cursor)
        {
            // This throws unless the root view has exactly one child view of any kind. With one
            // child, the loop returns it on the first pass.
            ICollection sections = _View.ChildViews;
            if (sections.Count != 1)
            {
                throw new ApplicationException(
                    "Need exactly one session to automatically choose " +
                    "the cursor home section.");
            }
            foreach (BaseSectionView sectionView in sections)
            {
                return sectionView;
            }
            return null;
        }
        #endregion


        #region Settings

        /// <summary>
        /// Gets the user adjusted settings.
        /// @@pre not disposed
        /// </summary>
        public BaseSettingsRoot Settings
        {
            get
            {
                return _Settings;
            }
        }


        /// <summary>
        /// Gets/sets the monochrome display flag.
        /// This is a convenience property to access the Monochrome property
        /// in the current settings instance.
        /// @@pre not disposed
        /// </summary>
        public bool Monochrome
        {
            get
            {
                return _Settings.Monochrome;
            }
            set
            {
                _Settings.Monochrome = value;
            }
        }


        /// <summary>
        /// Creates the settings.
        /// </summary>
        /// <returns>Returns the settings.</returns>
        protected virtual BaseSettingsRoot CreateSettings()
        {
            // Descendants may overwrite this method to create a
            // specialized settings class.
            return new BaseSettingsRoot(_Model, _ScaleManager, _CursorManager);
        }
        #endregion
    }
}
