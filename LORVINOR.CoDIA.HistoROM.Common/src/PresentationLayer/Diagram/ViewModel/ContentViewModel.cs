/*
 * Builds the diagram content and the view model for each curve. ContentViewModel adds its layers
 * in a fixed order: a grid, a cursor layer, four curve layers, and then a shape layer and a text
 * layer. It reads these stripes by index, so SectionViewModel must create the stripes before it
 * creates this content. Each CurveLayerViewModel keeps a CurveModel, its scale ids, its color and
 * its dash style. Setting Curve stores the points, rescales the vertical axis to fit them, and
 * raises DataChanged with "Points". CurveLayerView handles that event by redrawing.
 */
using System;
using LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.ViewModel
{
  /// <summary>
  /// Containterklasse: enthält Content-Layer
  /// </summary>
  public class ContentViewModel : BaseContentViewModel  
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="parent"></param>
    public ContentViewModel(SectionViewModel parent)
      : base( parent)
    {
      // The background color used while the colored background is active.
      ColoredBackgroundColor = System.Drawing.Color.LightYellow;

      // The grid follows the first bottom stripe and the first left stripe, which are X and Y1.
      BaseGridLayerViewModel grid = new BaseGridLayerViewModel("grid", this);
      grid.XScale = this.ScaleManager.LookupScale(parent.BottomScaleGroup.Stripes[0].UniqueId);
      grid.YScale = this.ScaleManager.LookupScale(parent.LeftScaleGroup.Stripes[0].UniqueId);
      // Passing Layers.Count appends each layer. The index order is grid, cursor, curves 1 to 4,
      // shape, text.
      this.AddLayer(this.Layers.Count, grid);

      this.AddLayer(this.Layers.Count, new BaseCursorLayerViewModel("CursorLayer", new BaseContentViewModel(parent, this)));

      // The curve layers are bound to Y1, Y2, Y3 and Y4 in turn, using left stripes 0 and 1 and
      // then right stripes 0 and 1. Each curve takes its stripe's AxisTextColor, so a curve has
      // the same color as its axis labels.
      this.AddLayer(this.Layers.Count, new CurveLayerViewModel(this, new LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel.CurveModel(),
          "CurveLayer1",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.LeftScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.LeftScaleGroup.Stripes[0].AxisTextColor,
          System.Drawing.Drawing2D.DashStyle.Solid));

      this.AddLayer(this.Layers.Count, new CurveLayerViewModel(this, new LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel.CurveModel(),
          "CurveLayer2",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.LeftScaleGroup.Stripes[1].UniqueId,
          this.ParentSection.LeftScaleGroup.Stripes[1].AxisTextColor,
          System.Drawing.Drawing2D.DashStyle.Solid));

      this.AddLayer(this.Layers.Count, new CurveLayerViewModel(this, new LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel.CurveModel(),
          "CurveLayer3",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[0].AxisTextColor,
          System.Drawing.Drawing2D.DashStyle.Solid));

      this.AddLayer(this.Layers.Count, new CurveLayerViewModel(this, new LORVINOR.CoDIA.HistoROM.Common.PresentationLayer.Diagram.DataModel.CurveModel(),
          "CurveLayer4",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[1].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[1].AxisTextColor,
          System.Drawing.Drawing2D.DashStyle.Solid));

      // The shape layer and the text layer both use right stripe 2, which is the hidden Y5 scale.
      this.AddLayer(this.Layers.Count, new BaseShapeLayerViewModel(this, new PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.ShapeModel(), "ShapeLayer",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[2].UniqueId));

      this.AddLayer(this.Layers.Count, new BaseTextLayerViewModel(this, "TextLayer",
          this.ParentSection.BottomScaleGroup.Stripes[0].UniqueId,
          this.ParentSection.RightScaleGroup.Stripes[2].UniqueId));
    }
  }
 
  //############################################################################################
  //############################################################### CurveLayerViewModel
  //############################################################################################

  /// <summary>
  /// Funktionskurven-Rohdaten
  /// </summary>
  public class CurveLayerViewModel : BaseLayerViewModel
  {
    #region Events

    /// <summary>
    /// Backing field for the DataChanged event accessors. OnDataChanged invokes it.
    /// </summary>
    private CurveLayerDataChangedHandler DataChangedMemberlist;

    public event CurveLayerDataChangedHandler DataChanged
    {
      add { DataChangedMemberlist += value; }
      remove { DataChangedMemberlist -= value; }
    }
    #endregion  

    protected CurveModel _data;
    protected System.Drawing.Color _color;
    protected System.Drawing.Drawing2D.DashStyle _style;
    protected string _scaleH;
    /// <summary>
    /// _scaleH and _scaleV hold scale ids that are resolved through the ScaleManager when the scale
    /// is needed, in rescaling and in drawing.
    /// </summary>
    protected string _scaleV;

    /// <summary>
    /// The handler is attached to the base class's Model, cast to CurveModel. The model parameter
    /// is stored separately in _data and holds the points.
    /// </summary>
    public CurveLayerViewModel(ContentViewModel parent, CurveModel model, string layerId, string hScale, string vScale, System.Drawing.Color lineColor, System.Drawing.Drawing2D.DashStyle lineStyle)
      : base(layerId, parent)
    {
      ((CurveModel)Model).DataChanged += new CurveModelDataChangedHandler(OnDataChanged);

      _data = model;
      _scaleH = hScale;
      _scaleV = vScale;
      _color = lineColor;
      _style = lineStyle;
      // Starting with an empty array keeps the Curve getter from returning null before data
      // arrives. CurveLayerView returns early on an empty curve.
      _data.Curve = new System.Drawing.PointF[0];
    }

    #region IDisposable Members

    /// <summary>
    /// Detaches from the same Model that the constructor subscribed to.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        ((CurveModel)Model).DataChanged -= new CurveModelDataChangedHandler(OnDataChanged);
      }

      base.Dispose(disposing);
    }

    #endregion
    
    /// <summary>
    /// Sets the vertical scale range to the data's Y extent plus 10% on each side. Null data leaves
    /// the range unchanged.
    /// </summary>
    private void ResetScaleY(System.Drawing.PointF[] data)
    {
      if (data == null)
      { 
        return; 
      }

      // The starting extremes are set so that the first point replaces both of them.
      float ymin = float.MaxValue;
      float ymax = float.MinValue;
      float py;

      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale sv = this.ScaleManager.LookupScale(this._scaleV);

      if(sv == null)
      {
        // An ArgumentException is thrown when _scaleV is not registered.
        throw new System.ArgumentException("V scale problem: " + this._scaleV + "not found.");  
      }

      foreach (System.Drawing.PointF p in data)
      {   // Scalierung der Y-Achse (die Größe muss bestimmt werden)
        py = p.Y;

        if (py < ymin)
        { 
          ymin = py;
        }

        if (py > ymax)
        { 
          ymax = py; 
        }
      }

      // Empty data leaves the extremes at MaxValue and MinValue, so they are reset to 0 here.
      if (data.Length == 0)
      {
        ymin = 0;
        ymax = 0;
      }

      // A flat or empty curve would give a zero-width axis, so it is widened by 1 each way. All
      // values at 5 give 4 to 6, and empty data gives -1 to 1.
      if (ymin == ymax)
      {
        ymin--;
        ymax++;
      }

      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.ScaleRange vRange = sv.Range;

      float deltaY = ymax - ymin; 

      // The 10% margin comes from the data span. Data from 0 to 50 gives deltaY = 50 and a range
      // of -5 to 55.
      vRange.Lower = GUICalculationFunctions.Sub(ymin, (deltaY * 0.1f));   // unten: Skalenbereich = 10% Überlauf
      vRange.Upper = GUICalculationFunctions.Add(ymax, (deltaY * 0.1f));   // oben:  Skalenbereich = 10% Überlauf

      // The changed range is assigned back through sv.Range so that the scale receives the new
      // bounds.
      sv.Range = vRange;
    }

    /// <summary>
    /// The setter stores the data, then rescales, then notifies. This order means the redraw
    /// already sees the new range. A null value is stored without rescaling.
    /// </summary>
    public System.Drawing.PointF[] Curve
    {
      get 
      { 
        return _data.Curve; 
      }

      set
      {
        _data.Curve = value;

        ResetScaleY(value);
      

        // Ereignis 'Änderung der Rohdaten' aufrufen
        OnDataChanged();
      }
    }

    /// <summary>
    /// The id of the horizontal scale. CurveLayerView uses it to get the X mapper.
    /// </summary>
    public string ScaleH
    {
      get 
      { 
        return _scaleH; 
      }
    }

    public string ScaleV
    {
      get 
      { 
        return _scaleV; 
      }
    }

    /// <summary>
    /// setzt/liefert die Farbe der Kurve
    /// </summary>
    public System.Drawing.Color LineColor 
    { 
      get 
      { 
        return _color; 
      }
      
      // Changing the color raises DataChanged, so the view redraws with the new pen color.
      set 
      {
        _color = value; 

        // Ereignis 'Änderung der Rohdaten' aufrufen
        OnDataChanged();
      }
    }

    /// <summary>
    /// Setzt/liefert den verwendeten Strich-Stil für die Funktionskurve
    /// </summary>
    public System.Drawing.Drawing2D.DashStyle Style
    {
      get 
      { 
        return _style; 
      }
      
      // Changing the dash style also raises DataChanged and triggers a redraw.
      set
      {
        _style = value; 

        // Ereignis 'Änderung der Rohdaten' aufrufen
        OnDataChanged();
      }
    }

    /// <summary>
    /// informiert alle Konsumenten über Rohdatenänderung...
    /// </summary>
    protected void OnDataChanged()
    {
      // Nothing happens when there are no subscribers.
      if (DataChangedMemberlist != null)
      {
        // "Points" is sent for every change, including color and style changes.
        DataChangedMemberlist("Points");
      }
    }
  }
}
