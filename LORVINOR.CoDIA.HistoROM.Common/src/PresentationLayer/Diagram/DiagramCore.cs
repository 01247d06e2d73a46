/*
 * Supplies the diagram-specific parts that the base diagram core asks for through overrides: a
 * curve data model, a scale manager built on that model, a root view model with one section, and a
 * factory that maps view models to views. CreateScaleManager reads base.Model, and CreateViewModel
 * reads the model, scale manager, cursor manager and settings, so each one depends on objects
 * created before it. CreateChildView tests the view model's type and builds the matching view
 * class under the given parent.
 */
using System;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.Scales;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.View;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram
{
	/// <summary>
	/// The core class implements the whole diagram functionality.
	/// </summary>
	public class DiagramCore : BaseDiagramCore
	{
		/// <summary>
		/// Initialize a new instance of DiagramCore.
		/// </summary>
		public DiagramCore()
		{
		}

		/// <summary>
		/// Initialize a new instance of DiagramCore.
		/// </summary>
        /// <param name="viewModel">The new view model of the diagram.</param>
        public DiagramCore(BaseRootViewModel viewModel)
            : base(viewModel)
        {
        }

        #region Public overriden methods

        /// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns></returns>
        protected override BaseModelRoot CreateModel()
        {
            return new CurveModel();
        }

        /// <summary>
        /// Create the scales.
        /// </summary>
        /// <returns></returns>
        protected override BaseScaleManager CreateScaleManager()
        {
            // Reads base.Model, so the model must already exist when the scale manager is created.
            return new ScaleManager(base.Model);
        }

        /// <summary>
        /// Create the viewModel.
        /// </summary>
        /// <returns></returns>
        protected override BaseRootViewModel CreateViewModel()
        {
            // Gathers the model, scale manager, cursor manager and settings into one environment
            // for the root view model; all four must exist before this runs.
            BaseViewModelEnvironment env = new BaseViewModelEnvironment(base.Model, base.ScaleManager, base.CursorManager, base.Settings);

            BaseRootViewModel viewModel = new BaseRootViewModel(1, 1, env);
            // Only one section is added. The renderer casts looked-up sections to
            // SectionViewModel, so this section type must stay.
            SectionViewModel sectionViewModel = new SectionViewModel(viewModel);
            viewModel.AddSection(sectionViewModel);

            return viewModel;
        }

        /// <summary>
        /// Creates a new View for the given parent and with the given ViewModel and return the created view.
        /// </summary>
        /// <param name="parent">The parent view.</param>
        /// <param name="viewModel">The ViewModel to use.</param>
        /// <returns>The created View.</returns>
        public override ViewBase CreateChildView(ViewBase parent, ViewModelBase viewModel)
        {
            // Type tests run top to bottom and the first match wins, so a type must be tested
            // before any base type it derives from. These first three branches run before the null
            // checks; a null viewModel fails every is test and falls through to them.
            if (viewModel is CurveLayerViewModel)
            {
                // The parent is cast to BaseContentView, so curve layers must be created under a
                // content view; any other parent type throws InvalidCastException.
                return new CurveLayerView((BaseContentView)parent, (CurveLayerViewModel)viewModel);
            }
            else if (viewModel is BaseShapeLayerViewModel)
            {
                return new BaseShapeLayerView(parent, (BaseShapeLayerViewModel)viewModel);
            }
            else if (viewModel is ViewModel.BaseTextLayerViewModel) 
            {
                return new BaseTextLayerView(parent, (ViewModel.BaseTextLayerViewModel)viewModel);
            }
            else
            {
                if (parent == null)
                    throw new ArgumentNullException("parent", "The given parent is null.");
                if (viewModel == null)
                    throw new ArgumentNullException("viewModel", "The given view model is null.");

                if (viewModel is BaseSectionViewModel)
                {
                    return new BaseSectionView(parent, (BaseSectionViewModel)viewModel);
                }
                else if (viewModel is BaseScaleGroupViewModel)
                {
                    return new BaseScaleGroupView(parent, (BaseScaleGroupViewModel)viewModel);
                }
                else if (viewModel is BaseScaleStripeViewModel)
                {
                    return new BaseScaleStripeView(parent, (BaseScaleStripeViewModel)viewModel);
                }
                else if (viewModel is ContentViewModel)
                {
                    // The last argument is true only when the parent's environment renders to the
                    // screen and false for any other render device; the grid layer below gets the
                    // same flag.
                    return new ContentView(parent, (ContentViewModel)viewModel, (parent.Env.RenderDevice == RenderDeviceKind.Screen));
                }
                else if (viewModel is BaseGridLayerViewModel)
                {
                    return new BaseGridLayerView(parent, (BaseGridLayerViewModel)viewModel, (parent.Env.RenderDevice == RenderDeviceKind.Screen));
                }
                else if (viewModel is BaseCursorLayerViewModel)
                {
                    return new BaseCursorLayerView(parent, (BaseCursorLayerViewModel)viewModel);
                }
                else
                {
                    // Any view model type not listed above ends in an ApplicationException that
                    // names the type, so a new layer type needs its own branch.
                    throw new System.ApplicationException(string.Format("Unrecognized view model type {0}.", viewModel.GetType()));
                }
            }
        }
        #endregion
    }
}
