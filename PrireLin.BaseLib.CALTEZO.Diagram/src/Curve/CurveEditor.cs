using System;
using System.Drawing;
using System.Windows.Forms;
using PrireLin.BaseLib.CALTEZO.DiagramBase.View;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.PresentationLayer;
using PrireLin.BaseLib.CALTEZO.Diagram.View.EnvCurve;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
namespace PrireLin.BaseLib.CALTEZO.Diagram.Curve
{
	/// <summary>
	/// The curve editor base class.
	/// </summary>
	public class CurveEditor : ILayerAdornment
	{
		/// <summary>
		/// Background tint applied to the chart's EC section for as long as an editor is active;
		/// Deactivate restores the core's default color.
		/// </summary>
		public static readonly Color ActiveBackgroundColor = Color.FromArgb(0xE0, 0xFF, 0xD0);

		#region Fields

		/// <summary>
		/// Set first in Activate so that a failure partway through still lets Deactivate run its
		/// cleanup, and so LayerId is locked from then on.
		/// </summary>
		protected bool  _Active; 
		protected string _LayerId;

		protected DiagramCore _Core;
		
		protected CurveDescriptionModel _CurveDescription;
		protected CurveModel _Curve; 
		protected EcCurveLayerView _CurveLayer;
		/// <summary>
		/// True when the layer shows the shared curve rather than the current record's curve;
		/// decides where the curve is fetched from.
		/// </summary>
		protected bool _IsGlobal;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of the base class
		/// </summary>
		/// <param name="layerId">the ID of the layer being edited.</param>
		public CurveEditor(string layerId)
		{
			_LayerId = layerId;
		}
		/// <summary>
		/// Drops references only; it does not end curve editing or restore the background, so
		/// Deactivate must be called explicitly.
		/// </summary>
		~CurveEditor()
		{
			_CurveDescription = null;
			_CurveLayer = null;
		}

		#endregion

		#region Propeties

		/// <summary>
		/// Gets the curve layer view being edited.
		/// </summary>
		internal EcCurveLayerView Layer {get {return _CurveLayer;}}

		/// <summary>
		/// Gets the curve description being edited.
		/// </summary>
		public CurveDescriptionModel CurveDescription
		{
			get {return _CurveDescription;}
		}
		
		/// <summary>
		/// Gets or sets the layer ID being edited.  Once the editor is activated, the ID
		/// can not be changed until the editor is deactivated.
		/// </summary>
		public string LayerId
		{
			get {return _LayerId;}
			set
			{
				// The layer, description and curve are all resolved from this ID at activation, so
				// changing it while active would leave them out of step.
				if(_Active)
					throw new ApplicationException("The layer ID cannot be changed when the editor is active.");
				_LayerId = value;
			}
		}

		/// <summary>
		/// Valid only between Activate and Deactivate, since _Core is null outside that span.
		/// </summary>
		protected RootViewModel ViewModel
		{
			get {return _Core.ViewModel;}
		}

		protected ModelRoot Model
		{
			get {return _Core.Model;}
		}

		/// <summary>
		/// Indicates if the editor is active or not.
		/// </summary>
		public bool IsActive
		{
			get {return _Active;}
		}

		/// <summary>
		/// Activates the curve editor.
		/// </summary>
		public void Activate(DiagramCore core)
		{
			try
			{
				// Must be set before any step that can throw; Deactivate returns at once when
				// inactive and would skip restoring the background.
				_Active = true;
				_Core = core;
				// The tint is applied before the layer lookups, so if a lookup fails the catch
				// block relies on Deactivate to undo it.
				_Core.EcBackgroundColor = ActiveBackgroundColor;

				// The cast throws if the layer is not a curve layer, and a null result fails on
				// the next line; both cases go through the catch block.
				EcCurveLayerViewModel model = (EcCurveLayerViewModel) this.ViewModel.EcSection.Content.LookupLayer(_LayerId);
				_CurveDescription = this.Model.Description.LookupCurveDescription(model.CurveId);
				_IsGlobal = model.IsGlobal;
				// The view layer is looked up through its view model, so the view model lookup
				// must come first.
				_CurveLayer = (EcCurveLayerView) _Core.View.EcSection.Content.LookupLayer(model);
				if(_IsGlobal)
					_Curve = this.Model.Content.GetGlobalCurve(_CurveDescription);
				else
					_Curve = this.Model.Content.RecordSet.CurrentRecord.GetCurve(_CurveDescription);
				// Paired with EndCurveEditing in Deactivate, which only calls it when the curve
				// reports IsEdited.
				this.Model.Content.BeginCurveEditing(_Curve);
				// Called last, so subclasses can rely on the layer, description and curve being
				// set.
				PerformActivateActions();
			}
			catch(Exception x)
			{
				// Leaves the editor inactive with the background restored before rethrowing;
				// subclass deactivation actions also run.
				Deactivate();
				// Rethrowing with "throw x" resets the stack trace to this line.
				throw x;
			}
		}

		/// <summary>
		/// Deactivates the curve editor.  Does nothing if the editor is not active.
		/// </summary>
		public void Deactivate()
		{
			if(!_Active)
				return;
			// Called before any state is cleared, so subclasses can still reach the curve, layer
			// and core.
			PerformDeactivateActions();

			// Stop curve editing
			if(_Curve != null && _Curve.IsEdited)
				this.Model.Content.EndCurveEditing(_Curve);

			// Restore the background color
			_Core.EcBackgroundColor = _Core.DefaultBackgroundColor;

			// Clearing these lets the editor be activated again, possibly with a different
			// LayerId.
			_CurveLayer = null;
			_CurveDescription = null;
			_Curve = null;
			_Active = false;
			// Cleared last because the lines above still use _Core.
			_Core = null;
		}

		/// <summary>
		/// Performs activation actions when adornment is activated.
		/// </summary>
		protected virtual void PerformActivateActions()
		{
		}

		/// <summary>
		/// Performs deactivation actions when adornment is deactivated.
		/// </summary>
		protected virtual void PerformDeactivateActions()
		{
		}

		/// <summary>
		/// In case of clicking cursors, this method will be called to check
		/// whether changing an assigned cursor from an old cursor to another 
		/// one is allowed or not. If a derived class returns "false" then click
		/// cursors will not change automatically when user clicks on an arrow.
		/// </summary>
		/// <param name="cursor">new cursor being set as current cursor</param>
		/// <returns>true if click cursors can change</returns>
		public virtual bool CanChangeCurrentCursor(CurveCursor cursor)
		{
			return true;
		}

		/// <summary>
		/// This method will be called to check whether the binding of an assigned 
		/// cursor is allowed to be changed or not. If a derived class returns "false" 
		/// then the cursor to curve binding will not change automatically when user 
		/// clicks on an arrow.
		/// </summary>
		/// <param name="cursor">new cursor being set as current cursor</param>
		/// <param name="curveDesc">curve description</param>
		/// <returns>true if cursor-curve binding can change</returns>
		public virtual bool CanChangeCursorBinding(CurveCursor cursor, CurveDescriptionModel curveDesc)
		{
			return true;
		}
		#endregion
		
		#region ILayerAdornment Members
		[NonSerialized()]
		private LayerAdornmentAppearanceChangedHandler _AdornmentAppearanceChanged;
		/// <summary>
		/// Is raised to indicate that this object's appearance has been changed. The event argument
		/// indicates the layer whose appearance has been changed
		/// </summary>
		public event LayerAdornmentAppearanceChangedHandler AdornmentAppearanceChanged
		{
			add {_AdornmentAppearanceChanged += value;}
			remove {_AdornmentAppearanceChanged -= value;}
		}

		/// <summary>
		/// Performs drawing background of Adornment
		/// </summary>
		/// <param name="layer">View object of curve layer</param>
		/// <param name="pad">Graphics object on which adornment should be drawn</param>
		/// <param name="topLeft">top left point (layer origin) of the drawing area</param>
		public virtual void DrawBgAdornment(BaseLayerView layer, Graphics pad, Point topLeft) {}

		/// <summary>
		/// Performs drawing foreground of Adornment
		/// </summary>
		/// <param name="layer">View object of curve layer</param>
		/// <param name="pad">Graphics object on which adornment should be drawn</param>
		/// <param name="topLeft">top left point (layer origin) of the drawing area</param>
		public virtual void DrawFgAdornment(BaseLayerView layer, Graphics pad, Point topLeft) {}

		/// <summary>
		/// Raises the AppearanceChanged event
		/// </summary>

		protected virtual void RaiseAdornmentAppearanceChanged()
		{
			// With no handlers the event field is null, so raising it without this check would
			// throw.
			if( _AdornmentAppearanceChanged != null)
				_AdornmentAppearanceChanged(this);
		}

		#endregion ILayerAdornent Members
		
		#region Processing keys and mouse


		/// <summary>
		/// Processes a key down event.
		/// </summary>
		/// <param name="key">key being processed</param>
		/// <returns>true if the key is processed</returns>
		public virtual bool ProcessKeyDown(Keys key)
		{
			return false;
		}

		/// <summary>
		/// Processes a mouse left down event.	
		/// </summary>
		/// <param name="xPixel">pixel x coordinate</param>
		/// <param name="yPixel">pixel y coordinate</param>
		/// <param name="modifierKeys">key modifiers set (e.g. Keys.Control, Keys.Shift, Keys.Alt)</param>
		/// <returns>mouse processing mode</returns>
		public virtual LeftMouseProcessingMode ProcessLeftMouseDown(int xPixel, int yPixel, Keys modifierKeys)
		{
			return LeftMouseProcessingMode.UseDefault;
		}
		
		/// <summary>
		/// Processes a mouse left up event.
		/// </summary>
		/// <param name="xPixel">pixel x coordinate</param>
		/// <param name="yPixel">pixel y coordinate</param>
		/// <param name="modifierKeys">key modifiers set (e.g. Keys.Control, Keys.Shift, Keys.Alt)</param>
		/// <returns>true if the message was processed</returns>
		public virtual bool ProcessLeftMouseUp(int xPixel, int yPixel, Keys modifierKeys)
		{
			return false;
		}

		/// <summary>
		/// Processes a mouse move event.
		/// </summary>
		/// <param name="xPixel">pixel x coordinate</param>
		/// <param name="yPixel">pixel y coordinate</param>
		/// <param name="modifierKeys">key modifiers set (e.g. Keys.Control, Keys.Shift, Keys.Alt)</param>
		/// <returns>true if the message was processed</returns>
		public virtual bool ProcessLeftMouseMove(int xPixel, int yPixel, Keys modifierKeys)
		{
			return false;
		}

		/// <summary>
		/// Processes a double-click event.
		/// </summary>
		/// <param name="xPixel">pixel x coordinate</param>
		/// <param name="yPixel">pixel y coordinate</param>
		/// <param name="modifierKeys">key modifiers set (e.g. Keys.Control, Keys.Shift, Keys.Alt)</param>
		/// <returns>true if the message was processed</returns>
		public virtual bool ProcessDoubleClick(int xPixel, int yPixel, Keys modifierKeys)
		{
			return false;
		}

		/// <summary>
		/// Maps the canvas coordinate to the content area coordinate.
		/// </summary>
		/// <param name="point">point to map</param>
		/// <returns>corresponding point on the content area</returns>
		protected virtual Point MapToContentArea(Point point)
		{
			// Subtracts the content area's origin. Example: with an area at (40, 10), the point
			// (100, 50) maps to (60, 40).
			Rectangle area = _Core.View.EcSection.ContentArea;
			return new Point(point.X - area.X, point.Y - area.Y);
		}

		#endregion Processing keys and mouse
	}
}
