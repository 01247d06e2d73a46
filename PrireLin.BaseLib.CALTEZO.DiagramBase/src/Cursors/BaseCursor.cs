namespace PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors
{
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Settings;
  using PrireLin.BaseLib.CALTEZO.DiagramBase.Cursors;

  #region delegates

  /// <summary>
  /// Called whenever the position of a cursor changes.
  /// </summary>
  public delegate void CursorPositionChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever the visibility of a cursor changes.
  /// </summary>
  public delegate void CursorVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever the style of a cursor changes.
  /// </summary>
  public delegate void CursorStyleChangedHandler(BaseCursor sender);
  /// <summary>
  /// called whenever the color setting changes
  /// </summary>
  public delegate void CursorColoredColorChangedHandler(BaseCursor sender);

  /// <summary>
  /// Called whenever the color setting changes.
  /// </summary>
  public delegate void CursorMonochromeColorChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever end tags need to be switched off and on.
  /// </summary>
  public delegate void CursorLegsVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever mark tags (bit strength indicators) need to be set or reset.
  /// </summary>
  public delegate void CursorMarkVisibleChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor order key changes.
  /// </summary>
  public delegate void CursorOrderKeyChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor bit(s) status changes.
  /// </summary>
  public delegate void CursorStrengthChangedHandler(BaseCursor sender);
  /// <summary>
  /// Called whenever cursor active status changes.
  /// </summary>
  public delegate void CursorActiveChangedHandler(BaseCursor sender);

  #endregion

  /// <summary>
  /// A cursor: a point in world coordinates of an X and a Y scale (either may be null), drawn by the
  /// cursor layers as a mark and as legs through that point. Every property setter raises its event
  /// only when the value really changes. A cursor starts visible without a valid position; a cursor
  /// whose position is cleared (ClearPosition) is hidden until it is shown again.
  /// </summary>
  public class BaseCursor
  {
    #region construction and destruction

    public BaseCursor(string uniqueId, PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale xScale,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale yScale)
    {
      if (uniqueId == null) {
        throw new System.ArgumentNullException("uniqueId");
      }
      if (uniqueId.Length == 0) {
        throw new System.ArgumentException("The given unique ID is empty.", "uniqueId");
      }
      // The ID is the key the cursor manager looks cursors up by.
      this._UniqueId = uniqueId;
      this._Model = model;
      this._ScaleManager = scaleManager;
      this._XScale = xScale;
      this._YScale = yScale;
    }

    /// <summary>
    /// Copy constructor: the copy is bound to the given model and scale manager, its scales are the
    /// scales of that manager with the source's scale IDs. Event listeners are not copied.
    /// </summary>
    public BaseCursor(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager, BaseCursor source)
    {
      if (source == null) {
        throw new System.ArgumentNullException("source");
      }
      this._UniqueId = source._UniqueId;
      this._Model = model;
      this._ScaleManager = scaleManager;
      this._XScale = LookupCloneScale(scaleManager, source._XScale);
      this._YScale = LookupCloneScale(scaleManager, source._YScale);

      this._Position = source._Position;
      this._IsPosValid = source._IsPosValid;
      this._IsVisible = source._IsVisible;
      this._IsActive = source._IsActive;
      this._IsMarkVisible = source._IsMarkVisible;
      this._AreLegsVisible = source._AreLegsVisible;
      this._Style = source._Style;
      this._ColoredColor = source._ColoredColor;
      this._MonochromeColor = source._MonochromeColor;
      this._CursorStrength = source._CursorStrength;
      this._OrderKey = source._OrderKey;
      this._Description = source._Description;
      this._CursorEnd = source._CursorEnd;
    }

    private static PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale LookupCloneScale(
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale sourceScale)
    {
      if (sourceScale == null) {
        return (null);
      }
      if (scaleManager == null) {
        return (sourceScale);
      }
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale scale = scaleManager.LookupScale(sourceScale.UniqueId);
      if (scale == null) {
        throw new System.ApplicationException(System.String.Format("Scale {0} is not available.", sourceScale.UniqueId));
      }
      return (scale);
    }

    ~BaseCursor()
    {
      this.Dispose(false);
    }

    public void Dispose()
    {
      this.Dispose(true);
    }

    /// <summary>
    /// Drops the references to model and scales. The cursor manager is told nothing; remove the
    /// cursor from it first.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing) {
        this._Model = null;
        this._ScaleManager = null;
        this._XScale = null;
        this._YScale = null;
      }
    }

    /// <summary>
    /// Copies this cursor for another model and scale manager (see the copy constructor).
    /// </summary>
    public virtual BaseCursor Clone(PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot model,
      PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager scaleManager)
    {
      return (new BaseCursor(model, scaleManager, this));
    }

    #endregion

    #region aggregated objects

    protected PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot Model
    {
      get { return (this._Model); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel.BaseModelRoot _Model;

    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager ScaleManager
    {
      get { return (this._ScaleManager); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScaleManager _ScaleManager;

    public string UniqueId
    {
      get { return (this._UniqueId); }
    }
    protected string _UniqueId;

    /// <summary>
    /// Scale of the X coordinate, null when the cursor has no vertical leg.
    /// </summary>
    public PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale XScale
    {
      get { return (this._XScale); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale _XScale;

    /// <summary>
    /// Scale of the Y coordinate, null when the cursor has no horizontal leg.
    /// </summary>
    public PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale YScale
    {
      get { return (this._YScale); }
    }
    protected PrireLin.BaseLib.CALTEZO.DiagramBase.Scales.BaseScale _YScale;

    #endregion

    #region position

    public event CursorPositionChangedHandler PositionChanged;

    /// <summary>
    /// Position in world coordinates (X on XScale, Y on YScale). Setting it makes the position
    /// valid.
    /// </summary>
    public virtual System.Drawing.PointF Position
    {
      get { return (this._Position); }
      set {
        if ((value == this._Position) && this._IsPosValid) {
          return;
        }
        this._Position = value;
        this._IsPosValid = true;
        this.OnPositionChanged();
      }
    }
    protected System.Drawing.PointF _Position = System.Drawing.PointF.Empty;

    /// <summary>
    /// False until a position is set and again after ClearPosition.
    /// </summary>
    public bool IsPosValid
    {
      get { return (this._IsPosValid); }
    }
    protected bool _IsPosValid = false;

    /// <summary>
    /// Makes the position invalid and hides the cursor.
    /// </summary>
    public virtual void ClearPosition()
    {
      bool wasValid = this._IsPosValid;
      this._IsPosValid = false;
      this._Position = System.Drawing.PointF.Empty;
      this.IsVisible = false;
      if (wasValid) {
        this.OnPositionChanged();
      }
    }

    protected virtual void OnPositionChanged()
    {
      if (this.PositionChanged != null) {
        this.PositionChanged(this);
      }
    }

    #endregion

    #region appearance

    public event CursorVisibleChangedHandler VisibleChanged;

    public bool IsVisible
    {
      get { return (this._IsVisible); }
      set {
        if (value == this._IsVisible) {
          return;
        }
        this._IsVisible = value;
        if (this.VisibleChanged != null) {
          this.VisibleChanged(this);
        }
      }
    }
    protected bool _IsVisible = true;

    public event CursorActiveChangedHandler ActiveChanged;

    /// <summary>
    /// Inactive cursors are drawn with dashed legs.
    /// </summary>
    public bool IsActive
    {
      get { return (this._IsActive); }
      set {
        if (value == this._IsActive) {
          return;
        }
        this._IsActive = value;
        if (this.ActiveChanged != null) {
          this.ActiveChanged(this);
        }
      }
    }
    protected bool _IsActive = true;

    public event CursorMarkVisibleChangedHandler MarkVisibleChanged;

    /// <summary>
    /// Whether the small circle at the cursor point is drawn.
    /// </summary>
    public bool IsMarkVisible
    {
      get { return (this._IsMarkVisible); }
      set {
        if (value == this._IsMarkVisible) {
          return;
        }
        this._IsMarkVisible = value;
        if (this.MarkVisibleChanged != null) {
          this.MarkVisibleChanged(this);
        }
      }
    }
    protected bool _IsMarkVisible = true;

    public event CursorLegsVisibleChangedHandler LegsVisibleChanged;

    /// <summary>
    /// Whether the legs (lines through the cursor point) are drawn.
    /// </summary>
    public bool AreLegsVisible
    {
      get { return (this._AreLegsVisible); }
      set {
        if (value == this._AreLegsVisible) {
          return;
        }
        this._AreLegsVisible = value;
        if (this.LegsVisibleChanged != null) {
          this.LegsVisibleChanged(this);
        }
      }
    }
    protected bool _AreLegsVisible = true;

    public event CursorStyleChangedHandler StyleChanged;

    /// <summary>
    /// Which legs are drawn.
    /// </summary>
    public CursorStyle Style
    {
      get { return (this._Style); }
      set {
        if (value == this._Style) {
          return;
        }
        this._Style = value;
        if (this.StyleChanged != null) {
          this.StyleChanged(this);
        }
      }
    }
    protected CursorStyle _Style = CursorStyle.BothLegs;

    public event CursorColoredColorChangedHandler ColoredColorChanged;

    /// <summary>
    /// Colour used while the diagram is not monochrome.
    /// </summary>
    public System.Drawing.Color ColoredColor
    {
      get { return (this._ColoredColor); }
      set {
        if (value == this._ColoredColor) {
          return;
        }
        this._ColoredColor = value;
        if (this.ColoredColorChanged != null) {
          this.ColoredColorChanged(this);
        }
      }
    }
    protected System.Drawing.Color _ColoredColor = System.Drawing.Color.Red;

    public event CursorMonochromeColorChangedHandler MonochromeColorChanged;

    /// <summary>
    /// Colour used while the diagram is monochrome.
    /// </summary>
    public System.Drawing.Color MonochromeColor
    {
      get { return (this._MonochromeColor); }
      set {
        if (value == this._MonochromeColor) {
          return;
        }
        this._MonochromeColor = value;
        if (this.MonochromeColorChanged != null) {
          this.MonochromeColorChanged(this);
        }
      }
    }
    protected System.Drawing.Color _MonochromeColor = System.Drawing.Color.Black;

    public event CursorStrengthChangedHandler StrengthChanged;

    /// <summary>
    /// Pen width of mark and legs in pixels.
    /// </summary>
    public int CursorStrength
    {
      get { return (this._CursorStrength); }
      set {
        if (value == this._CursorStrength) {
          return;
        }
        this._CursorStrength = value;
        if (this.StrengthChanged != null) {
          this.StrengthChanged(this);
        }
      }
    }
    protected int _CursorStrength = 1;

    public event CursorOrderKeyChangedHandler OrderKeyChanged;

    /// <summary>
    /// Rendering order: smaller keys are drawn first and may be overlapped by larger ones.
    /// </summary>
    public uint OrderKey
    {
      get { return (this._OrderKey); }
      set {
        if (value == this._OrderKey) {
          return;
        }
        this._OrderKey = value;
        if (this.OrderKeyChanged != null) {
          this.OrderKeyChanged(this);
        }
      }
    }
    protected uint _OrderKey = 0;

    /// <summary>
    /// Text drawn along the vertical leg; empty for none.
    /// </summary>
    public string Description
    {
      get { return (this._Description); }
      set { this._Description = (value == null) ? string.Empty : value; }
    }
    protected string _Description = string.Empty;

    /// <summary>
    /// Pixels by which a described vertical leg stops short of the content's bottom edge (negative:
    /// runs past it).
    /// </summary>
    public int CursorEnd
    {
      get { return (this._CursorEnd); }
      set { this._CursorEnd = value; }
    }
    protected int _CursorEnd = 0;

    #endregion
  }
}//namespace
