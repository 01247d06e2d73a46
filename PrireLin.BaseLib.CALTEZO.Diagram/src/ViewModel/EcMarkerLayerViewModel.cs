/*
 * Builds the drawable marker items for the echo/amplitude diagram from the model's marker set.
 * Each marker's curve value is converted to world coordinates through the scale manager, and
 * markers outside the visible echo or amplitude range are dropped. Both constructors subscribe to
 * range changes of the echo and amplitude scales and to marker set changes, and every one of these
 * handlers rebuilds the items via UpdateItems; Dispose removes the same three subscriptions. Label
 * and tool tip texts are formatted per marker type with two decimals and the axis unit. In
 * monochrome mode every symbol takes one shared color instead of the marker's own.
 */
using System;
using System.Collections;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{

  // ==========================================================================

  /// <summary>
  /// EcMarkerLayerViewModel class
  /// </summary>
  public class EcMarkerLayerViewModel : BaseMarkerLayerViewModel
  {

    public const string LayerId = ".Marker";


    #region Construction and Destruction

    public EcMarkerLayerViewModel (
      EcContentViewModel parent
    ) : base (LayerId, parent) {
      ScaleManager.EchoScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleEchoRangeChanged);
      ScaleManager.AmplitudeScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleAmplitudeRangeChanged);

      Model.Content.MarkerSet.MarkersChanged += 
        new MarkerSetModelMarkersChangedHandler (HandleMarkersChanged);
    } // EcMarkerLayerViewModel


    /// <summary>
    /// Copy constructor reached through Clone; besides what the base copies it takes over the
    /// monochrome color, and it registers its own handlers because the source's subscriptions
    /// belong to the source instance.
    /// </summary>
    public EcMarkerLayerViewModel (
      EcContentViewModel parent,
      EcMarkerLayerViewModel source
    ) : base (parent, source) {
      _MonochromeSymbolColor = source._MonochromeSymbolColor;

      ScaleManager.EchoScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleEchoRangeChanged);
      ScaleManager.AmplitudeScale.RangeChanged += 
        new ScaleRangeChangedHandler (HandleAmplitudeRangeChanged);

      Model.Content.MarkerSet.MarkersChanged += 
        new MarkerSetModelMarkersChangedHandler (HandleMarkersChanged);
    } // EcMarkerLayerViewModel


    /// <summary>
    /// Removing a freshly created delegate works because delegate equality compares target and
    /// method, so this removes exactly the handlers this instance added; the null checks skip a
    /// manager or model that is no longer set.
    /// </summary>
    protected override void Dispose (bool disposing) {
      if (disposing) {
        if (ScaleManager != null) {
          ScaleManager.EchoScale.RangeChanged -=
            new ScaleRangeChangedHandler (HandleEchoRangeChanged);
          ScaleManager.AmplitudeScale.RangeChanged -=
            new ScaleRangeChangedHandler (HandleAmplitudeRangeChanged);
        }

        if (Model != null) {
          Model.Content.MarkerSet.MarkersChanged -= 
            new MarkerSetModelMarkersChangedHandler (HandleMarkersChanged);
        }
      }

      base.Dispose (disposing);
    } // Dispose

    #endregion // Construction and Destruction


    #region Overrides of ViewModelBase

    public override ViewModelBase Clone (
      ViewModelBase parent
    ) {
      // The cast throws InvalidCastException if the new parent is not an EcContentViewModel.
      return new EcMarkerLayerViewModel ((EcContentViewModel) parent, this);
    } // Clone 

    #endregion // Overrides of ViewModelBase


    #region Public Properties

    /// <summary>
    /// Hides the base property with a typed view; the cast fails if the base model is not a
    /// ModelRoot.
    /// </summary>
    public new ModelRoot Model {
      get { 
        return (ModelRoot) base.Model;
      }
    } // Model


    public new ScaleManager ScaleManager {
      get { 
        return (ScaleManager) base.ScaleManager;
      }
    } // ScaleManager


    public Color MonochromeSymbolColor {
      get { 
        return _MonochromeSymbolColor;
      }
      set {
        // Equal values return early to avoid a needless rebuild, and the items are rebuilt only in
        // monochrome mode because otherwise BuildItems ignores this color.
        if (value == _MonochromeSymbolColor) return;
        _MonochromeSymbolColor = value;
        if (Settings.Monochrome) {
          UpdateItems ();
        }
      }
    } // MonochromeSymbolColor

    #endregion // Public Properties


    #region Overrides of BaseMarkerLayerViewModel

    protected override void AdaptToMonochrome () {
      base.AdaptToMonochrome ();
      // Rebuilds so that symbols switch between the shared monochrome color and each marker's own
      // color.
      UpdateItems ();
    } // AdaptToMonochrome


    protected override ArrayList BuildItems () {
      BaseScale eScale = ScaleManager.EchoScale;
      BaseScale aScale = ScaleManager.AmplitudeScale;
      ArrayList items = new ArrayList ();

      foreach (MarkerModel marker in Model.Content.MarkerSet.Markers) {
        MarkerType type = marker.Description.Type;
        // X of the world position is on the echo axis and Y on the amplitude axis; gate extents
        // are converted even for markers skipped below.
        PointF pos = ScaleManager.EcPosCurveToWorld (marker.Value);
        float gw = ScaleManager.EchoExtentCurveToWorld (marker.GateWidth);
        float gh = ScaleManager.AmplitudeExtentCurveToWorld (marker.GateHeight);
        // Echo markers are tested only on X, Amplitude markers only on Y, EcPoint markers on both;
        // bounds are inclusive, so with an echo range of 0 to 10 a marker at X = 10 is kept and
        // one at 10.01 is skipped.
        if ((type == MarkerType.Echo || type == MarkerType.EcPoint) && 
            (pos.X < eScale.RangeLower || pos.X > eScale.RangeUpper)
           ) {
          continue;
        }
        if ((type == MarkerType.Amplitude || type == MarkerType.EcPoint) && 
            (pos.Y < aScale.RangeLower || pos.Y > aScale.RangeUpper)
           ) {
          continue;
        }

        // Symbol extent is fixed at 1.0 for every item.
        BaseMarkerViewModelItem item = new EcMarkerViewModelItem (
          type, eScale, aScale, pos,
          marker.Description.Symbol, 
          1.0f,
          Settings.Monochrome ? 
            _MonochromeSymbolColor : marker.Description.Color,
          GetMarkerLabelText (marker),
          GetMarkerToolTipText (marker),
          marker.Description.DisplayOppositeEdge,
          gw, gh
        );
        items.Add (item);
      }
      return items;
    } // BuildItems


    /// <summary>
    /// Using the formatting defined in the marker description, 
    /// construct the label text.
    /// </summary>
    protected virtual string GetMarkerLabelText (MarkerModel marker) {
      string label = marker.Description.Label;
      // The value is appended without a separator: label "L1" on an echo marker at 3.456 world
      // units gives "L1(3.46 <echo unit>)".
      if (marker.Description.DisplayValue) {
        switch (marker.Description.Type) {
        case MarkerType.Echo: {
            float dv = ScaleManager.EchoPosCurveToWorld (marker.Value.X);
            label += 
              String.Format ("({0:0.00} {1})", dv, ScaleManager.EchoUnit);
            break;
          }
        case MarkerType.Amplitude: {
            float av = ScaleManager.AmplitudePosCurveToWorld (marker.Value.Y);
            label += 
              String.Format ("({0:0.00} {1})", av, ScaleManager.AmplitudeUnit);
            break;
          }
        case MarkerType.EcPoint: {
            float dv = ScaleManager.EchoPosCurveToWorld (marker.Value.X);
            float av = ScaleManager.AmplitudePosCurveToWorld (marker.Value.Y);
            label += 
              String.Format ("({0:0.00} {1}, {2:0.00} {3})", 
                dv, ScaleManager.EchoUnit, 
                av, ScaleManager.AmplitudeUnit 
              );
            break;
          }
        // Any other type throws; the exception leaves BuildItems, and the event handlers below
        // swallow it.
        default:
          throw new ApplicationException ("Invalid marker type." );
        }
      }
      return label;
    } // GetMarkerLabelText


    /// <summary>
    /// Using the formatting defined in the marker description, 
    /// construct the tool tip text.
    /// </summary>
    protected virtual string GetMarkerToolTipText (MarkerModel marker) {
      // An empty tool tip description returns "" before the type switch, so an unknown type throws
      // here only when tool tip text is set.
      if (marker.Description.ToolTipText.Length == 0) return "";
      string label;
      switch (marker.Description.Type) {
      case MarkerType.Echo: {
          float dv = ScaleManager.EchoPosCurveToWorld (marker.Value.X);
          label = String.Format ("{0}: {1:0.00} {2}", 
            marker.Description.ToolTipText, dv, ScaleManager.EchoUnit);
          break;
        }
      case MarkerType.Amplitude: {
          float av = ScaleManager.AmplitudePosCurveToWorld (marker.Value.Y);
          label = String.Format ("{0}: {1:0.00} {2}", 
            marker.Description.ToolTipText, av, ScaleManager.AmplitudeUnit);
          break;
        }
      case MarkerType.EcPoint: {
          float dv = ScaleManager.EchoPosCurveToWorld (marker.Value.X);
          float av = ScaleManager.AmplitudePosCurveToWorld (marker.Value.Y);
          // Example: tool tip "Peak" on an EcPoint at echo 1.5 and amplitude 20.123 gives "Peak:
          // 1.50 <echo unit>, 20.12 <amplitude unit>".
          label = String.Format ("{0}: {1:0.00} {2}, {3:0.00} {4}", 
            marker.Description.ToolTipText, dv, ScaleManager.EchoUnit, 
            av, ScaleManager.AmplitudeUnit
          );
          break;
        }
      default:
        throw new ApplicationException ("Invalid marker type." );
      }
      return label;
    } // GetMarkerToolTipText

    #endregion // Overrides of BaseMarkerLayerViewModel


    #region Event Handlers

    protected virtual void HandleEchoRangeChanged (
      BaseScale sender
    ) {
      // Exceptions from the rebuild, such as an invalid marker type, are swallowed so they do not
      // propagate to the scale or marker set raising the event.
      try {
        UpdateItems ();
      } catch (Exception) {}
    } // HandleEchoRangeChanged


    protected virtual void HandleAmplitudeRangeChanged (
      BaseScale sender
    ) {
      try {
        UpdateItems ();
      } catch (Exception) {}
    } // HandleAmplitudeRangeChanged


    protected virtual void HandleMarkersChanged (
      MarkerSetModel sender
    ) {
      try {
        UpdateItems ();
      } catch (Exception) {}
    } // HandleMarkersChanged

    #endregion // Event Handlers


    #region Data Members

    /// <summary>
    /// Black unless set otherwise; read by BuildItems only while Settings.Monochrome is on.
    /// </summary>
    protected Color _MonochromeSymbolColor = Color.Black;

    #endregion
 
  } // EcMarkerLayerViewModel


  // ==========================================================================

} // PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
