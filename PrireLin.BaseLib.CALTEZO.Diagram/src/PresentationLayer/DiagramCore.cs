using System;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.BaseLib.CALTEZO.Diagram.Common;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.Settings;
using PrireLin.BaseLib.CALTEZO.Diagram.View;
using PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve;
using PrireLin.BaseLib.CALTEZO.Diagram.View.TankTrace;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;
using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer {
	/// <summary>
	/// EnvCurve main class.
	/// </summary>
	public class DiagramCore : BaseDiagramCore {
		/// <summary>
		/// Initializes a new instance of the EnvCurve class.
		/// </summary>
		public DiagramCore () {
			// perform the inital setup of the display
			this.RealizeDisplayConfiguration();
			// register us with the settings events
			this.Settings.CustomGridEnabledChanged += this.HandleCustomGridEnabledChanged;
			this.Settings.CustomGridSettingsChanged += this.HandleCustomGridSettingsChanged;
		}

		/// <summary>
		/// Initializes a new instance of the EnvCurve class.
		/// </summary>
		/// <param name="viewModel">View model that has been created for a TableLayout model. (of this class)</param>
		public DiagramCore(RootViewModel viewModel) : base((BaseRootViewModel) viewModel) {
			// register us with the settings events
			this.Settings.CustomGridEnabledChanged += this.HandleCustomGridEnabledChanged;
			this.Settings.CustomGridSettingsChanged += this.HandleCustomGridSettingsChanged;
		}
	
		/// <summary>
		/// Disposes the core :)
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Detaches from the settings events so the settings no longer call into a disposed
			// core. Settings may be null if construction did not complete.
			if (disposing && (this.Settings!=null)) {
				this.Settings.CustomGridEnabledChanged -= this.HandleCustomGridEnabledChanged;
				this.Settings.CustomGridSettingsChanged -= this.HandleCustomGridSettingsChanged;
			}

			base.Dispose(disposing);
		}

		#region Information Loading
	
		/// <summary>
		/// LoadInformation is called to re-initialize an instance with new content information. 
		/// Existing content will be destroyed, including the record set.
		/// This method must be called before the first SetMarkers or AddRecord call.
		/// </summary>
		/// <param name="contentInfo">The content information as it was previously loaded into the instance.</param>
		/// <param name="scaleInfo">The scale information as it was previously loaded into the instance.</param>
		public void LoadInformation(ContentInformation contentInfo, ScaleInformation scaleInfo) {
			// clean up the content
			this.Model.Content.MarkerSet.RemoveAllMarkers();
			// Content is cleared before the model is rebuilt, so no record, marker or global curve
			// stays tied to the previous description set.
			this.Model.Content.ClearGlobalCurves();
			// The current record is dropped before the records are removed, so it never points at
			// a record that is no longer in the set.
			this.Model.Content.RecordSet.CurrentRecord = null;
			this.Model.Content.RecordSet.RemoveAllRecords();

			// rebuild the model
			this.Model.LoadInformation(contentInfo);
			// after loading a new model, reinitialize the scales
			this.ScaleManager.LoadInformation(scaleInfo);
			// realize the zero based scaling
			if (!this.CustomGridSettingsEnabled) {
				// With automatic grids, the settings are derived from the freshly loaded ranges
				// and applied immediately. A custom grid is left as configured.
				this.GridSettings = this.CalculateAutomaticGridSettings();
				this.ScaleManager.ChangeAllGrids(this.GridSettings.EchoGrid, this.GridSettings.AmplitudeGrid, this.GridSettings.LevelGrid);
			}
		}

		#endregion

		#region Model

		/// <summary>
		/// Returns the model as the corresponding class.
		/// </summary>
		public new ModelRoot Model {
			get { return (ModelRoot) base.Model; }
		}
	
		/// <summary>
		/// Creates a new model for us.
		/// </summary>
		protected override BaseModelRoot CreateModel() {
			return new ModelRoot();
		}

		#endregion

		#region View

		/// <summary>
		/// Returns the view as the corresponding class.
		/// </summary>
		public new RootView View {
			get { return (RootView) _View; }
		}
	
		/// <summary>
		/// Creates a new view for ourselves (root), a child view for a model or the view model.
		/// </summary>
		/// <remarks>
		/// You only have to override this method if your container has additional view models or 
		/// derives from the generic view classes. If not, this method can be completely removed.
		/// </remarks>
		public override ViewBase CreateRootView(ViewModelBase viewModel, RenderDeviceKind renderDevice, Graphics measureGfx) {
			// Root view models get the diagram-specific root view, and all others fall back to the
			// base class.
			if (viewModel==null)
				throw new ArgumentNullException("viewModel", "The given view model is null.");
			else if (viewModel is RootViewModel)
				return new RootView(this, renderDevice, measureGfx, (RootViewModel) viewModel);
			else	
				return base.CreateRootView(viewModel, renderDevice, measureGfx);
		}

		/// <summary>
		/// Creates a new view for ourselves (root), a child view for a model or the view model.
		/// </summary>
		/// <remarks>
		/// You only have to override this method if your container has additional view models or 
		/// derives from the generic view classes for the models. If not, this method can be completely removed.
		/// </remarks>
		public override ViewBase CreateChildView(ViewBase parent, ViewModelBase viewModel) {
			if (viewModel==null)
				throw new ArgumentNullException("viewModel", "The given view model is null.");
			else if (parent==null)
				throw new ArgumentNullException("parent", "No parent given for non-root view.");
				//---------------------------------------------------------------------------------
			else if (viewModel is EcSectionViewModel)
				return new EcSectionView(parent, (EcSectionViewModel) viewModel);
			else if (viewModel is TtSectionViewModel)
				return new TtSectionView(parent, (TtSectionViewModel) viewModel);
				//---------------------------------------------------------------------------------
			else if (viewModel is EcContentViewModel)
				return new EcContentView(parent, (EcContentViewModel) viewModel);
			else if (viewModel is TtContentViewModel)
				return new TtContentView(parent, (TtContentViewModel) viewModel);
				//---------------------------------------------------------------------------------
			else if (viewModel is EcMarkerLayerViewModel)
				return new EcMarkerLayerView(parent, (EcMarkerLayerViewModel) viewModel);
			else if ((viewModel is BaseCursorLayerViewModel) && (viewModel.Parent is TtContentViewModel))
				return new TtCursorLayerView(parent, (BaseCursorLayerViewModel) viewModel);
				//---------------------------------------------------------------------------------
			else if (viewModel is EcCurveLayerViewModel) {
				// Band curves and simple curves share one view model type, and the description
				// decides which view renders them.
				if (((EcCurveLayerViewModel) viewModel).CurveDescription.IsBand)
					return new View.EnvCurve.EcBandCurveLayerView(parent, (EcCurveLayerViewModel) viewModel);
				else
					return new View.EcSimpleCurveLayerView(parent, (EcCurveLayerViewModel) viewModel);
				}
			else if (viewModel is TtTankTraceLineLayerViewModel)
				return new TtTankTraceLineLayerView(parent, (TtTankTraceLineLayerViewModel) viewModel);
			else if (viewModel is TtTankTracePointLayerViewModel)
				return new TtTankTracePointLayerView(parent, (TtTankTracePointLayerViewModel) viewModel);
			else
				return base.CreateChildView(parent, viewModel);
		}

		#endregion

		#region ViewModel

		/// <summary>
		/// Returns the view model as the corresponding class.
		/// </summary>
		public new RootViewModel ViewModel {
			get { return (RootViewModel) base.ViewModel; }
		}
	
		/// <summary>
		/// Creates the new view model for us. Not really needed in this base class, but
		/// always required in the "usable" pendants.
		/// </summary>
		protected override BaseRootViewModel CreateViewModel() {
			// create the environment the view model uses
			BaseViewModelEnvironment env = new BaseViewModelEnvironment(
				Model, ScaleManager, CursorManager, Settings);
			// create the view model using this environment
			return new RootViewModel(env);
		}

		#endregion
	
		#region ScaleManager

		/// <summary>
		/// Returns the Scale Manager as the corresponding class.
		/// </summary>
		public new ScaleManager ScaleManager {
			get { return (ScaleManager) base.ScaleManager; }
		}
	
		/// <summary>
		/// Creates the new ScaleManager instance.
		/// </summary>
		protected override BaseScaleManager CreateScaleManager() {
			return new ScaleManager(Model);
		}

		#endregion

		#region CursorManager

		/// <summary>
		/// Returns the cursor manager as the corresponding class.
		/// </summary>
		public new CursorManager CursorManager {
			get { return (CursorManager) base.CursorManager; }
		}
	
		/// <summary>
		/// Creates the new CursorManager instance.
		/// </summary>
		protected override BaseCursorManager CreateCursorManager() {
			return new CursorManager(Model, ScaleManager);
		}

		/// <summary>
		/// We're the envelope curve diagram. Therefore, we specify the ec section view
		/// as cursor home.
		/// </summary>
		public override BaseSectionView GetCursorHomeSection(BaseCursor cursor) {	
			// always point to the ec section
			return View.EcSection;
		}

		#endregion
	
		#region Settings

		/// <summary>
		/// Returns the Settings as the corresponding class.
		/// </summary>
		public new SettingsRoot Settings {
			get { return (SettingsRoot) base.Settings; }
		}
	
		/// <summary>
		/// Creates the new settings instance.
		/// </summary>
		protected override BaseSettingsRoot CreateSettings() {
			return new SettingsRoot(Model, ScaleManager, CursorManager);
		}

		#endregion

		#region Display Configuration

		#region Display Configuration

		/// <summary>
		/// Gets/sets the display configuration.
		/// </summary>
		public DisplayConfiguration DisplayConfiguration { 
			get { return Settings.DisplayConfiguration; }
			set {
				// Assigning the current configuration returns early, without relayout.
				if (value==Settings.DisplayConfiguration)
					return;

				Settings.DisplayConfiguration = value;
				// The layout is applied first, then the level cursor follows the new
				// configuration.
				RealizeDisplayConfiguration();
				UpdateLevelCursorVisible();
				}
			}
	
		/// <summary>
		/// Sets up the view model with the new display configuration.
		/// </summary>
		protected virtual void RealizeDisplayConfiguration() {
			// EcOnly lets the envelope section span both rows and hides the tank trace section.
			// The tank trace row settings are left unchanged while hidden.
			if (Settings.DisplayConfiguration==DisplayConfiguration.EcOnly) {
				this.ViewModel.EcSection.Row = 0;
				this.ViewModel.EcSection.RowSpan = 2;
				this.ViewModel.EcSection.IsVisible = true;
				this.ViewModel.TtSection.IsVisible = false;
				}
			else { // EcAndTt
				// EcAndTt stacks the two sections, one row each, with the envelope section on top.
				this.ViewModel.EcSection.Row = 0;
				this.ViewModel.EcSection.RowSpan = 1;
				this.ViewModel.TtSection.Row = 1;
				this.ViewModel.TtSection.RowSpan = 1;
				this.ViewModel.EcSection.IsVisible = true;
				this.ViewModel.TtSection.IsVisible = true;
				}
			}

		#endregion

		#region Background Color

		/// <summary>
		/// Default diagram background color (gray)
		/// </summary>
		public Color DefaultBackgroundColor {
			get { return ContentViewModel.DefaultBackgroundColor; }
			}

		/// <summary>
		/// Envelope curve diagram's background color.
		/// </summary>
		public Color EcBackgroundColor {
			get { return ViewModel.EcSection.Content.ColoredBackgroundColor; }
			set { ViewModel.EcSection.Content.ColoredBackgroundColor = value; }
			}	
	
		#endregion

		#endregion

		#region Display Range

		#region Display Range

		/// <summary>
		/// Gets/sets the entire displayed range of the given diagram.
		/// This is a convenience method that actually uses ChangeDisplayRange() to change the range.
		/// </summary>
		public DiagramDisplayRange DisplayRange {
			get {
				return new DiagramDisplayRange(ScaleManager.EchoRange, ScaleManager.AmplitudeRange, ScaleManager.LevelRange);
				}
			set { 
				// Setting the range always records an undo step. Call ChangeDisplayRange directly
				// to avoid that.
				ChangeDisplayRange(value, true);
				}
			}

		/// <summary>
		/// Returns true iff we can revert a zooming step.
		/// </summary>
		public bool CanRevertZoomStep {
			get { return ScaleManager.CanUndoScaleChanges; }
			}

		/// <summary>
		/// Sets the entire displayed range of the given diagram. 
		/// The range will be altered to match the diagrams ratio, so the range returned by GetDiagramRange may not be exactly what you set!
		/// </summary>
		/// <param name="displayRange">Set the area that shall be visible on the diagram.</param>
		/// <param name="createUndoEntry">Create an undo entry for this change or not.</param>
		public void ChangeDisplayRange(DiagramDisplayRange displayRange, bool createUndoEntry) {
			// in case the user manually changes the framing, the scales will be changed.
			ScaleManager.ChangeRanges(displayRange.EchoRange, displayRange.AmplitudeRange, displayRange.LevelRange, createUndoEntry);
			// and update the auto grids settings for the new range
			this.UpdateAutoGridSettings();
			}

		/// <summary>
		/// Tries to revert the last diagram zooming operation.
		/// Not necessarily successful.
		/// Use CanRevertZoomStep to check for availability of this method.
		/// Implemented for convenience only.
		/// </summary>
		/// <returns>The resulting display range.</returns>
		public DiagramDisplayRange RevertZoomStep() {
			// After undo, the automatic grids are refreshed and the resulting range is read back
			// from the scale manager.
			ScaleManager.UndoScaleChanges();
			// and update the auto grids settings for the new range
			UpdateAutoGridSettings();
			// and return the range
			return new DiagramDisplayRange(ScaleManager.EchoRange, ScaleManager.AmplitudeRange, ScaleManager.LevelRange);
			}

		/// <summary>
		/// Discards all zooming undo steps and prepares us for a complete scale reset.
		/// </summary>
		/// <param name="displayRange">The new scale settings going with the undo step reset</param>
		/// <returns>The resulting display range.</returns>
		public DiagramDisplayRange ResetZoom (DiagramDisplayRange displayRange) {
			// The undo history is cleared before the new ranges are applied, and this change
			// itself adds no undo entry.
			ScaleManager.ClearScaleUndoStack();
			ScaleManager.ChangeRanges(displayRange.EchoRange, displayRange.AmplitudeRange, displayRange.LevelRange, false);

			// and update the auto grids settings for the new range
			UpdateAutoGridSettings();
			// and return the range
			return new DiagramDisplayRange(ScaleManager.EchoRange, ScaleManager.AmplitudeRange, ScaleManager.LevelRange);
			}

		#endregion

		#region Grid Setings

		/// <summary>
		/// Returns true if a custom grid setting is used or if the diagram chooses the settings automatically.
		/// See also SetCustomGridSettings().
		/// </summary>
		public bool CustomGridSettingsEnabled {
			get { return Settings.CustomGridEnabled; }
			set { Settings.CustomGridEnabled = value; }
			}

		/// <summary>
		/// Gets/sets the grid settings.
		/// </summary>
		public DiagramGridSettings GridSettings {
			get { return Settings.CustomGridSettings; }
			set { Settings.CustomGridSettings = value; }	
			}

		/// <summary>
		/// Returns the actually effective grid settings for the current settings and the current range. 
		/// </summary>
		public DiagramGridSettings EffectiveGridSettings {
			get { return new DiagramGridSettings(ScaleManager.EchoGrid, ScaleManager.AmplitudeGrid, ScaleManager.LevelGrid); }
			}


		/// <summary>
		/// This method must be used to update the auto grid settings if a new range was set. 
		/// </summary>
		public virtual void UpdateAutoGridSettings() {
			// do only for automatic scaled grids
			if (CustomGridSettingsEnabled)
				return;

			// setup the scaling
			DiagramGridSettings dgs = CalculateAutomaticGridSettings();

			// update the settings
			ScaleManager.ChangeAllGrids(dgs.EchoGrid, dgs.AmplitudeGrid, dgs.LevelGrid);
			}

		/// <summary>
		/// Derives the grids from the ranges currently set in ScaleManager, so the ranges must be
		/// up to date before this is called.
		/// </summary>
		protected virtual DiagramGridSettings CalculateAutomaticGridSettings() {
			// then the echo grid
			ScaleRange sr = ScaleManager.EchoRange;
			// Echo passes 10 to the scaling helpers, while amplitude and level pass 15. Only the
			// start and spacing of each grid are kept.
			float echoGridStartX, amplGridStartX, levelGridStartX, echoGridSpacingX, amplGridSpacingX, levelGridSpacingX;
			if ((sr.Lower<0) && (sr.Upper>0)) {
				// Zero-based scaling is used only when the range strictly straddles zero,
				// presumably so that zero falls on a grid line. A range touching zero at one end
				// takes the best-range path. The discarded out value is not needed to build a
				// ScaleGrid.
				DiagramBase.Common.Util.CalculateZeroBasedScaling(sr.Lower, sr.Upper, 10, out echoGridStartX, out _, out echoGridSpacingX );
				}
			else {
				DiagramBase.Common.Util.CalculateBestRangeScaling(sr.Lower, sr.Upper, 10, out echoGridStartX, out _, out echoGridSpacingX );
				}
			ScaleGrid echoGrid = new ScaleGrid(echoGridStartX, echoGridSpacingX);

			// then the amplitude grid...
			sr = ScaleManager.AmplitudeRange;

			if ((sr.Lower<0) && (sr.Upper>0)) {
				DiagramBase.Common.Util.CalculateZeroBasedScaling(sr.Lower, sr.Upper, 15, out amplGridStartX, out _, out amplGridSpacingX );
			}
			else {
				DiagramBase.Common.Util.CalculateBestRangeScaling(sr.Lower, sr.Upper, 15, out amplGridStartX, out _, out amplGridSpacingX );
			}

			ScaleGrid amplitudeGrid = new ScaleGrid(amplGridStartX, amplGridSpacingX);
	
			// and then the level grid
			sr = ScaleManager.LevelRange;

			if ((sr.Lower<0) && (sr.Upper>0)) {
				DiagramBase.Common.Util.CalculateZeroBasedScaling(sr.Lower, sr.Upper, 15, out levelGridStartX, out _, out levelGridSpacingX );
				}
			else {
				DiagramBase.Common.Util.CalculateBestRangeScaling(sr.Lower, sr.Upper, 15, out levelGridStartX, out _, out levelGridSpacingX );
				}
			ScaleGrid levelGrid = new ScaleGrid(levelGridStartX, levelGridSpacingX);

			// return the calculated grid settings for the new range
			return new DiagramGridSettings(echoGrid, amplitudeGrid, levelGrid);
			}

		/// <summary>
		/// Called when the CustomGridSettingsEnabled flag (the actual one, not the local one) changed.
		/// </summary>
		protected virtual void HandleCustomGridEnabledChanged(SettingsRoot sender) {
			// safety
			try {
				// update the grids settings
				DiagramGridSettings dgs;
				
				// Switches between the stored custom grid and one calculated from the current
				// ranges.
				if (this.Settings.CustomGridEnabled) {
					dgs = this.Settings.CustomGridSettings;
				}
				else {
					dgs = this.CalculateAutomaticGridSettings();
				}
	
				// and apply
				ScaleManager.ChangeAllGrids(dgs.EchoGrid, 
					dgs.AmplitudeGrid, dgs.LevelGrid);
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Called when the CustomGridSettings (the actual one, not the local one) changed.
		/// </summary>
		protected virtual void HandleCustomGridSettingsChanged(SettingsRoot sender) {
			// safety
			try {
				// apply these settings if enabled
				if (this.Settings.CustomGridEnabled) {
					// A changed custom grid is applied only while custom grids are enabled.
					DiagramGridSettings dgs = this.Settings.CustomGridSettings;
					ScaleManager.ChangeAllGrids(
						dgs.EchoGrid, dgs.AmplitudeGrid, dgs.LevelGrid);
				}
			} 
			catch (Exception) {
			}
		}
	
		#endregion

		#endregion

		#region Units

		#region Echo Unit
	
		/// <summary>
		/// Changes the echo unit (=echo scale unit).
		/// </summary>
		public string EchoUnit {
			get { return ScaleManager.EchoUnit; }
			set {
				// Setting the same unit again returns early. Running the conversion here would
				// only round-trip through meters.
				if (value == ScaleManager.EchoUnit)
					return;

				String oldUnit = ScaleManager.EchoUnit;

				// convert all environment curve related distance values for echo	

				// first the ranges
				ScaleRange range = ScaleManager.EchoRange;
				// Units are converted through meters as a common pivot: old unit to meter, then
				// meter to new unit. No direct conversion table between units is needed.
				range = ScaleManager.RangeDistanceUnitToMeter(oldUnit, range);
				range = ScaleManager.RangeMeterToDistanceUnit(value, range);

				// put the new range back into a container for the range change method
				System.Collections.Hashtable rangeInfo = new System.Collections.Hashtable();
				rangeInfo.Add(ScaleManager.EchoScale, range);

				// now the grids
				ScaleGrid grid = ScaleManager.EchoGrid;
				grid = ScaleManager.GridDistanceUnitToMeter(oldUnit, grid);
				grid = ScaleManager.GridMeterToDistanceUnit(value, grid);

				// put the new grid settings back into a container for the range change method
				System.Collections.Hashtable gridInfo = new System.Collections.Hashtable();
				gridInfo.Add(ScaleManager.EchoScale, grid);
			
				// prepare the unit change container for the new unit
				System.Collections.Hashtable unitInfo = new System.Collections.Hashtable();
				unitInfo.Add(ScaleManager.EchoScale, value);
	
				// update the scale manager
				ScaleManager.ChangeScales(rangeInfo, gridInfo, unitInfo, false);

				// update the curve cursors
				foreach (CurveCursor curveCursor in CursorManager.Cursors) {
					// Only the X of a cursor is converted, because the echo unit applies to that
					// axis and Y stays as it is. Cursors without a valid position are skipped.
					if (curveCursor.IsPosValid) {
						PointF pos = curveCursor.Position;
						pos.X = ScaleManager.PosDistanceUnitToMeter(oldUnit, pos.X);
						pos.X = ScaleManager.PosMeterToDistanceUnit(value, pos.X);
						curveCursor.Position = pos;
						}
					}
				// does not handle the tank trace points (these are pairs of amp/echo)
	
				// update the custom grid settings
				DiagramGridSettings dgs = this.Settings.CustomGridSettings;
				// The stored custom grid is converted even when custom grids are disabled.
				// Re-enabling them later then keeps the same physical spacing in the new unit.
				dgs.EchoGrid = ScaleManager.GridDistanceUnitToMeter(oldUnit, dgs.EchoGrid);
				dgs.EchoGrid = ScaleManager.GridMeterToDistanceUnit(value, dgs.EchoGrid);
				this.Settings.CustomGridSettings = dgs;
								
				// then update the automatic grid settings
				UpdateAutoGridSettings();
				}
			}

		#endregion

		#region Amplitude Unit

		/// <summary>
		/// Changes the amplitude unit (=amplitude scale unit).
		/// </summary>
		public string AmplitudeUnit {
			get { return ScaleManager.AmplitudeUnit; }
			set {
				// No range or grid conversion is done for amplitude. Only the automatic grids are
				// recalculated afterwards.
				ScaleManager.AmplitudeUnit = value;

				// then update the automatic grid settings
				UpdateAutoGridSettings();
				}
			}

		#endregion

		#region Level Unit

		/// <summary>
		/// Changes the level unit (=level scale unit).
		/// </summary>
		public string LevelUnit {
			get { return ScaleManager.LevelUnit; }
			set {
				if (value == ScaleManager.LevelUnit)
					return;

				String oldUnit = ScaleManager.LevelUnit;

				// convert all environment curve related level values for amplitude and level
				ScaleRange lRange = ScaleManager.LevelRange;
		
				// first the ranges
				lRange = ScaleManager.RangeDistanceUnitToMeter(oldUnit, lRange);
				// The level conversion uses the same meter-pivot helpers as the echo distance
				// conversion.
				lRange = ScaleManager.RangeMeterToDistanceUnit(value, lRange);

				// put the new range back into a container for the range change method
				System.Collections.Hashtable rangeInfo = new System.Collections.Hashtable();
				rangeInfo.Add(ScaleManager.LevelScale, lRange);

				// now the grids
				ScaleGrid lGrid = ScaleManager.LevelGrid;
		
				lGrid = ScaleManager.GridDistanceUnitToMeter(oldUnit, lGrid);
				lGrid = ScaleManager.GridMeterToDistanceUnit(value, lGrid);

				// put the new grid settings back into a container for the range change method
				System.Collections.Hashtable gridInfo = new System.Collections.Hashtable();
				gridInfo.Add(ScaleManager.LevelScale, lGrid);
		
				// prepare the unit change container for the new unit
				System.Collections.Hashtable unitInfo = new System.Collections.Hashtable();
				unitInfo.Add(ScaleManager.LevelScale, value);

				// update the scale manager
				ScaleManager.ChangeScales(rangeInfo, gridInfo, unitInfo, false);

				// custom grid
				DiagramGridSettings dgs = this.Settings.CustomGridSettings;
				// The custom level grid is kept in the new unit even while it is not in effect.
				dgs.LevelGrid = ScaleManager.GridDistanceUnitToMeter(oldUnit, dgs.LevelGrid);
				dgs.LevelGrid = ScaleManager.GridMeterToDistanceUnit(value, dgs.LevelGrid);
				this.Settings.CustomGridSettings = dgs;
								
				// new automatic settigns
				UpdateAutoGridSettings();
				}
			}

		#endregion

		#endregion

		#region Layer Handling
	
		#region -- Envelope Curve Layers

		/// <summary>
		/// Returns whether a certain envelope curve layer is visible or not.
		/// </summary>
		/// <param name="layerId">The ID of the envelope curve layer.</param>
		/// <returns>true, if the layer is visible.</returns>
		public virtual bool IsEcLayerVisible(string layerId) {
			// Unknown layer IDs throw instead of returning a default.
			BaseLayerViewModel lvm = ViewModel.EcSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			return lvm.IsVisible;
			}

		/// <summary>
		/// Shows a certain envelope curve layer or not.
		/// </summary>
		/// <param name="layerId">The ID of the envelope curve layer.</param>
		/// <param name="show">true, if the layer is to be shown.</param>
		public void ShowEcLayer(string layerId, bool show) {
			BaseLayerViewModel lvm = ViewModel.EcSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			lvm.IsVisible = show;
			}

		#endregion
	
		#region -- Tank Trace Layers

		/// <summary>
		/// Returns whether a certain tank trace layer is visible or not.
		/// </summary>
		/// <param name="layerId">The ID of the tank trace layer.</param>
		/// <returns>true, if the layer is visible.</returns>
		public virtual bool IsTtLayerVisible(string layerId) {
			BaseLayerViewModel lvm = ViewModel.TtSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			return lvm.IsVisible;
			}

		/// <summary>
		/// Shows a certain tank trace layer or not.
		/// </summary>
		/// <param name="layerId">The ID of the tank trace layer.</param>
		/// <param name="show">true, if the layer is to be shown.</param>
		public void ShowTtLayer(string layerId, bool show) {
			BaseLayerViewModel lvm = ViewModel.TtSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			lvm.IsVisible = show;
			}

		#endregion
	
		#region -- Envelope Curve Info Texts

		/// <summary>
		/// Returns the info text for the given layer. 
		/// </summary>
		public string GetEcLayerInfoText(string layerId) {
			BaseLayerViewModel lvm = ViewModel.EcSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			return lvm.InfoText;
			}

		/// <summary>
		/// Sets the info text for the given layer. 
		/// </summary>
		public void SetEcLayerInfoText(string layerId, string infoText) {
			BaseLayerViewModel lvm = ViewModel.EcSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			lvm.InfoText = infoText;
			}

		#endregion

		#region -- Tank Trace Info Texts

		/// <summary>
		/// Returns the info text for the given layer. 
		/// </summary>
		public string GetTtLayerInfoText(string layerId) {
			BaseLayerViewModel lvm = ViewModel.TtSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			return lvm.InfoText;
			}

		/// <summary>
		/// Sets the info text for the given layer. 
		/// </summary>
		public void SetTtLayerInfoText(string layerId, string infoText) {
			BaseLayerViewModel lvm = ViewModel.TtSection.Content.LookupLayer(layerId);
			if (lvm==null)
				throw new ArgumentException(String.Format("Invalid layer ID {0}.", layerId), "layerId");
				
			lvm.InfoText = infoText;
			}

		#endregion
	
		#endregion

		#region Cursors

		/// <summary>
		/// If the mouse is over the level cursor row and the display configuration allows us
		/// to show the level cursor, it is shown, otherwise not.
		/// </summary>
		protected virtual void UpdateLevelCursorVisible() {
			// The level cursor is shown only when the tank trace section is present.
			ViewModel.IsLevelCursorVisible = (Settings.DisplayConfiguration == DisplayConfiguration.EcAndTt);
			}

		#endregion

		#region Content Handling
	
		#region Current Record

		/// <summary>
		/// Gets/sets the current record number. Zero is the value for no record being current.
		/// </summary>
		public uint CurrentRecord {
			get {
				RecordModel record = this.Model.Content.RecordSet.CurrentRecord;
				// Maps a missing current record to 0, matching the setter.
				if (record==null) return 0;
				else return record.Number;
				}
			set { 
				RecordModel newRecord;

				// Zero is reserved for no current record. Any other number must already be in the
				// record set, or an exception is thrown.
				if (value==0) {
					newRecord = null;
					}
				else {
					newRecord = Model.Content.RecordSet.GetRecord(value);
					if (newRecord==null)
						throw new ArgumentException(String.Format("Invalid record number {0}.", value), "value");
					}

				Model.Content.RecordSet.CurrentRecord = newRecord;
				}
			}
		#endregion

		#region Overlap

		/// <summary>
		/// Gets/sets the state that indicates how to behave when new data is added.
		/// If true is set, then new data over lays existing data. 
		/// If false is set, then only the new data is visible. 
		/// By default, values are overlapping.
		/// </summary>
		public bool IsOverlapping {
			get { return Settings.IsOverlapping; }
			set { Settings.IsOverlapping = value; }
			}

		#endregion

		#region AddRecord

		/// <summary>
		/// Adds a curve record to the diagram. 
		/// Only curve data is provided, no tank trace data is here.
		/// Call this method only if the diagram has no tank trace information at all!
		/// See the description of ad AddRecord(Number, [], [], NUCURVEDATA[]) for further information.
		/// </summary>
		/// <param name="number">The record number.</param>
		/// <param name="curveDatas">The curve datas to add.</param>
		public virtual void AddRecord(uint number, CurveData[] curveDatas, string tankTraceInformation) {
			if (curveDatas==null)
				throw new ArgumentNullException("curveDatas");

			// pass it on
			InternalAddRecord(number, curveDatas, null, tankTraceInformation, false);
			}

		/// <summary>
		/// Adds a curve record to the Diagram. 
		/// This record contains all curves (normal, background etc. - except markers and cursors) within this next update of the diagram.
		/// If the overlay mode is not enabled, then the DiagramView shows only the newly added curves!
		/// In other words: Make sure you call AddRecord() for ALL records which shall be visible at any moment, before you call next Update().
		/// </summary>
		/// <param name="number">The record number.</param>
		/// <param name="curveDatas">The curve datas to add.</param>
		/// <param name="tankTraceDatas">The tank trace datas to add. All tank trace points must be normalized). To assure this you may call Normalize() oin the tank trace before passing it to DiagramCore.</param>
		/// <param name="tankTraceInformation">The tank trace information string is displayed as tooltip for the current tank trace.</param>
		/// <param name="fillLevelsValid">Supply true here when the fill levels are valid, else false.</param>
		public virtual void AddRecord(uint number, CurveData[] curveDatas, TankTraceData[] tankTraceDatas, string tankTraceInformation, bool fillLevelsValid) {
			if (curveDatas==null)
				throw new ArgumentNullException("curveDatas");
			if (tankTraceDatas==null)
				throw new ArgumentNullException("tankTraceDatas");

			// pass it on
			InternalAddRecord(number, curveDatas, tankTraceDatas, tankTraceInformation, fillLevelsValid);
			}

		/// <summary>
		/// Does all the work for all AddRecord methods.
		/// </summary>
		/// <param name="number">The record number.</param>
		/// <param name="curveDatas">The curve datas to add.</param>
		/// <param name="tankTraceDatas">The tank trace datas to add. If null is given, this means the diagram does no longer show any tank trace.</param>
		/// <param name="tankTraceInformation">The tank trace information string is displayed as tooltip for the current tank trace.</param>
		protected virtual void InternalAddRecord(uint number, CurveData[] curveDatas, TankTraceData[] tankTraceDatas, string tankTraceInformation, bool fillLevelsValid) {
			// normalize the curve datas
			CurveModel[] curves = new CurveModel[curveDatas.Length];

			// Each entry is normalized in place, which also changes the caller's array. If an ID
			// is unknown, the exception comes after earlier entries were normalized, but before
			// anything reaches the model, because the record is added only at the end.
			for (int i=0; i<curveDatas.Length; i++) {
				curveDatas[i].Normalize();

				// retrieve the description
				CurveDescriptionModel description = this.Model.Description.LookupCurveDescription(curveDatas[i].UniqueId);
				if (description==null)
					throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveDatas[i].UniqueId));

				// no create the curve (constructor makes itself valid)
				curves[i] = new CurveModel(description, curveDatas[i].Points1, curveDatas[i].Points2);
				}

			// store the min/max positions of the tank traces in the given record
			float minPosM = 0, maxPosM = 0;

			// normalize the tank trace information
			TankTraceModel[] tankTraces;
			// Null means the curve-only overload was used, and the record is then built without
			// tank traces or fill levels.
			if (tankTraceDatas==null) {
				// ok, the record does not have tank trace information
				tankTraces = null;
				}
			else {
				// yep, the record has tank trace information
				tankTraces = new TankTraceModel[tankTraceDatas.Length];							

				for (int i=0; i<tankTraceDatas.Length; i++) {
					// normalize the tank trace points
					tankTraceDatas[i].Normalize();
					// get the description
					TargetDescriptionModel description = this.Model.Description.LookupTargetDescription(tankTraceDatas[i].TargetId);
					if (description==null) 
						throw new ArgumentException(String.Format("Invalid target ID {0}.", tankTraceDatas[i].TargetId));

					// and create the tank trace
					tankTraces[i] = new TankTraceModel(description, 
						tankTraceDatas[i].Offset, tankTraceDatas[i].Slope, 
						tankTraceDatas[i].Points, 
						tankTraceDatas[i].StOffset, tankTraceDatas[i].StSlope,
						tankTraceDatas[i].MaxPosMm, 
						tankTraceDatas[i].MinPosMm,
						tankTraceDatas[i].EntryCount, 
						tankTraceDatas[i].StEntryCount);

					// store the min and max positions used by the main (scan) tank trace line
					if (tankTraces[i].Description.Kind == TargetKind.CorrectedScanLine) {
						// set the min value
						minPosM = tankTraces[i].MinPosM;
						// set the max value
						maxPosM = tankTraces[i].MaxPosM;
						}
				}
			}

			// create the record ( constructor already makes it valid )
			RecordModel record;
			if (tankTraces == null) {
				// there are no tank traces in this diagram
				record = new RecordModel(number, curves, tankTraceInformation);
			}
			else {
				// there are tank traces in this diagram, so it has fill levels
				record = new RecordModel(number, curves, tankTraces, tankTraceInformation, fillLevelsValid, minPosM, maxPosM);
			}

			// remove all existing ones if replace mode
			if (!Settings.IsOverlapping)
				Model.Content.RecordSet.RemoveAllRecords();
			// and now add the new one
			Model.Content.RecordSet.AddRecord(record);
			}

		#endregion

		#region ClearContent

		/// <summary>
		/// Remove all curve records and markers from the Diagram after the next update. 
		/// This is a convenience method, it calls RemoveCurveRecords and SetMarkers to achiev this job. 
		/// Hence, use this method, if you want to reset the container for new data.	
		/// </summary>
		public void ClearContent() {
			// clear the model
			Model.Content.ClearGlobalCurves();
			Model.Content.RecordSet.RemoveAllRecords();
			Model.Content.MarkerSet.RemoveAllMarkers();
			}
	
		#endregion

		#region Markers

		/// <summary>
		/// Set markers to the Diagram. 
		/// All markers previous set will be replaced by this new marker data,
		/// so make sure you include all markers which shall be visible at any moment.
		/// </summary>
		/// <param name="markerDatas">The markers positions.</param>
		public void SetMarkers(MarkerData[] markerDatas) {
			if (markerDatas==null)
				throw new ArgumentNullException("markerDatas");

			// create the markers
			MarkerModel[] markers = new MarkerModel[markerDatas.Length];
			// All markers are built before any is added, so an invalid ID throws before the marker
			// set is touched.
			for (int i=0; i<markerDatas.Length; i++) {
					// normalize it
					MarkerData markerData = markerDatas[i];
					markerData.Normalize();

					// retrieve the description
					MarkerDescriptionModel description = Model.Description.LookupMarkerDescription(markerData.UniqueId);
					if (description==null)
						throw new ArgumentException(String.Format("Invalid marker ID {0}.", markerData.UniqueId));

					// and create the marker
					MarkerModel marker = new MarkerModel(description, markerData.Value, markerData.GateWidth, markerData.GateHeight);
					markers[i] = marker;
				}

			// put them onto the diagram
			this.Model.Content.MarkerSet.RemoveAllMarkers();
			foreach (MarkerModel marker in markers) {
				// The previous markers were removed above, so the new set replaces them.
				this.Model.Content.MarkerSet.AddMarker(marker);
				}
			}

		#endregion
	
		#region Global Curves
		/// <summary>
		/// This method returns the current global curve wit the given ID as 
		/// CurveData for serialization.
		/// </summary>
		/// <param name="curveId">The curve ID of the curve to be returned.</param>
		/// <returns>Curve with pixels describing the values and ID.</returns>
		public CurveData FetchGlobalCurve(String curveId) {
			// first retrieve the description
			CurveDescriptionModel curveDescr = Model.Description.LookupCurveDescription(curveId);
			if (curveDescr==null)
				throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveId));

			// lookup the curve
			CurveModel curve = Model.Content.GetGlobalCurve(curveDescr);
			
			if (curveDescr==null)
				throw new ApplicationException(String.Format("There is no global curve with curve ID {0}.", curveId));

			// and return it
			CurveData outCurve = new CurveData();
			// With no global curve loaded, an empty CurveData with no ID or points is returned.
			if (curve != null) {
				outCurve.UniqueId = curveDescr.UniqueId;
				// The points are copied into new arrays, so the caller can edit the result without
				// affecting the curve held by the model.
				outCurve.Points1 = new PointF[curve.Points1.Length];
				for (int i=0; i<curve.Points1.Length; i++) {
					outCurve.Points1[i] = curve.Points1[i];
				}

				// Points2 is optional, and it stays unset in the result when the curve has none.
				if (curve.Points2 != null) {
					outCurve.Points2 = new PointF[curve.Points2.Length];
					for (int j = 0; j < curve.Points2.Length; j++) {
						outCurve.Points2[j] = curve.Points2[j];
					}
				}
				}

			return outCurve;
			}
	
		/// <summary>
		/// Adds or replaces a global curve to the Env. Curve control. Marker information is not transported with this method, just global curve data!
		/// </summary>
		/// <param name="curveData">The curve data ready to show.</param>
		public void LoadGlobalCurve(CurveData curveData) {
			// first retrieve the description
			CurveDescriptionModel curveDescr = Model.Description.LookupCurveDescription(curveData.UniqueId);
			// The ID must exist in the loaded description. An existing global curve with the same
			// description is handled by AddGlobalCurve.
			if (curveDescr==null)
				throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveData.UniqueId), "curveData.UniqueId");

			// and create the curve 
			CurveModel curve = new CurveModel(curveDescr, curveData.Points1, curveData.Points2);
			
			// now put the curve to the global curves
			Model.Content.AddGlobalCurve(curve);	
			}

		#endregion

		#region GlobalCurveHelpers

		/// <summary>
		/// This method allows to move the given global curve until its trigger position 
		/// goes exactly through the given marker's position. 
		/// If there is no such global curve, nothing happens.
		/// If there is no such marker, nothing happens.
		/// </summary>
		/// <param name="curveId">The ID of the global curve to be moved.</param>
		/// <param name="markerId">The marker by which the method moves the global curve.</param>
		virtual public void MoveGlobalCurveToMarker(String curveId, String markerId) {
			// first retrieve the description
			MarkerDescriptionModel markerDescr = Model.Description.LookupMarkerDescription(markerId);
			if (markerDescr==null)
				throw new ArgumentException(String.Format("Invalid marker ID {0}.", markerId), "markerId");

			// lookup the marker
			MarkerModel marker = Model.Content.MarkerSet.GetMarker(markerDescr);

			// An unknown marker ID throws, but a known marker that is not currently in the marker
			// set is silently ignored.
			if (marker != null) {
				// the method expects a point, so make one out of the content.
				PointF targetPosition = ScaleManager.EcPosCurveToWorld(marker.Value);		

				// move it
				MoveGlobalCurveToPosition(curveId, targetPosition);
				}
			}

		/// <summary>
		/// This method allows to move the given global curve until its trigger position 
		/// goes exactly through the given position. 
		/// If the position lays outside the range of the curve, the X position will be moved to the left 
		/// or right and the Y position is adjusted to this movement.
		/// If there is no such global curve, nothing happens.
		/// </summary>
		/// <param name="curveId">The ID of the global curve to be moved.</param>
		/// <param name="targetPosition">The X/Y position at which the trigger position shall be an echo position.</param>
		virtual public void MoveGlobalCurveToPosition(String curveId, PointF targetPosition) {
			// first retrieve the description
			CurveDescriptionModel curveDescr = Model.Description.LookupCurveDescription(curveId);
			// An ID that is missing from the description throws, unlike a missing global curve
			// below.
			if (curveDescr==null)
				throw new ArgumentException(String.Format("Invalid curve ID {0}.", curveId), "curveId");

			// lookup the curve
			CurveModel curve = Model.Content.GetGlobalCurve(curveDescr);
			
			// A known curve ID with no global curve loaded is ignored rather than reported.
			if (curve == null)
				return;
			
			// announce the editing
			Model.Content.BeginCurveEditing(curve);

			// shift the curve
			ShiftCurveTo(curve, targetPosition);
								
			// end the editing
			Model.Content.EndCurveEditing(curve);
			}


		/// <summary>
		/// This method allows to move the given curve until its trigger position 
		/// goes exactly through the given position. 
		/// If the position lays outside the range of the curve, the X position will be moved to the left 
		/// or right and the Y position is adjusted to this movement.
		/// </summary>
		/// <param name="curve">The given curve.</param>
		/// <param name="targetPosition">The X/Y position at which the trigger position shall be an echo position.</param>
		virtual public void ShiftCurveTo(CurveModel curve, PointF targetPosition) {
			// do special handling if just one point in the given curve
			if (curve.Points1.Length <= 1) {
				// With zero or one point there is no segment to interpolate along. Shift(0) is
				// still called so the curve goes through its normal shift path, just without
				// moving it.
				curve.Shift(0);
				return;
				}

			// The target arrives in world coordinates, but the curve points are in curve
			// coordinates, so it is converted before comparing X values.
			targetPosition = ScaleManager.EcPosWorldToCurve(targetPosition);

			// find the enclosing points
			int i = 0;
			// Finds the first point whose X is strictly greater than the target. A target exactly
			// on a point's X therefore uses the segment to the right of that point. This relies on
			// Points1 being sorted by X.
			while (i<curve.Points1.Length) {
				if (curve.Points1[i].X > targetPosition.X)
					break;
				i++;
				}
					
			// determine the points
			PointF p1, p2;
			// Extrapolation rule: a target left of the first point uses the first segment, and one
			// right of the last point uses the last segment. Example: points (0,0), (2,4), (4,6)
			// and target (3,10). The loop stops at i=2, so p1=(2,4) and p2=(4,6). That gives
			// p=(3-2)/(4-2)=0.5 and y=4+0.5*(6-4)=5, so the curve is shifted by 10-5=5.
			if (i==0) {
				// to the left of the curve, use the first two points
				p1 = curve.Points1[i];
				// i+1 is valid because the curve has at least two points at this point.
				p2 = curve.Points1[i+1];
				}
			else if (i==curve.Points1.Length) {
				// to the right of the curve, use the last two points
				p1 = curve.Points1[i-2];
				// Only reached with at least two points, because shorter curves returned above, so
				// i-2 is a valid index.
				p2 = curve.Points1[i-1];
				}
			else {
				// inside the curve, use the two points enclosing the target position
				p1 = curve.Points1[i-1];
				// Here 0 < i < Length, so p1.X <= target X < p2.X.
				p2 = curve.Points1[i];
				}

			// zero by zero is not allowed.
			if (p1.X - p2.X == 0)
				return;

			// interpolate
			float p = (targetPosition.X-p1.X) / (p2.X-p1.X);
			// find the corresponding y value
			float y = p1.Y + p * (p2.Y-p1.Y);

			// determine by how much the curve must be moved
			float shift = (targetPosition.Y-y);

			// and move it
			curve.Shift(shift);
			}
	
		#endregion
	
		#endregion
		}
	}
