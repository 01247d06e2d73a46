/*
 * Marker item for the echo/amplitude diagram that adds a gate width and height, in world extents
 * as computed by the layer's BuildItems, to the base marker item, and fixes the label font to
 * 10-point Tahoma.
 */
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
  // ==========================================================================

  /// <summary>
  /// EcMarkerViewModelItem class
  /// </summary>
  public class EcMarkerViewModelItem : BaseMarkerViewModelItem
  {
    #region Construction and Destruction

    /// <summary>
    /// Each item creates its own Font instance for the base class.
    /// </summary>
    public EcMarkerViewModelItem (
      MarkerType type, 
      BaseScale xScale, BaseScale yScale, PointF position, 
      SymbolShape symbolShape, float symbolExtent, Color symbolColor, 
      string labelText, string toolTipText, bool oppositeEdge,
      float gateWidth, float gateHeight
    ) 
      : 
      base (type, xScale, yScale, position, symbolShape, symbolExtent, 
            symbolColor, new Font ("Tahoma", 10.0f), labelText, 
            toolTipText, oppositeEdge
      ) {
      _GateWidth = gateWidth;
      _GateHeight = gateHeight;
    } // EcMarkerViewModelItem

    #endregion // Construction and Destruction 


    #region Public Properties

    public bool HasGate {
      get { 
        // Exact float comparison: width 5 with height 0 gives false, so a gate needs both extents
        // nonzero; negative extents still count as a gate.
        return _GateWidth != 0.0f && _GateHeight != 0.0f;
      }
    } // HasGate


    public float GateWidth {
      get { 
        return _GateWidth;
      }
    } // GateWidth


    public float GateHeight {
      get { 
        return _GateHeight;
      }
    } // GateHeight

    #endregion // Public Properties

 
    #region Data Members

    protected float _GateWidth;
    protected float _GateHeight;

    #endregion
 
  } // EcMarkerViewModelItem

  // ==========================================================================

} // PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
