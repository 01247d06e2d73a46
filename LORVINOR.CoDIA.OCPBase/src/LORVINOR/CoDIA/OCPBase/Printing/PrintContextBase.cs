using System;
using System.Drawing;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;

namespace LORVINOR.CoDIA.OCPBase.Printing
{
  /// <summary>
  /// Context used by logical print items
  /// </summary>
  public partial class PrintContextBase : IPrintContextBase, IDisposable
  {

    #region Variables

    /// <summary>
    /// Current pad, no ownership
    /// </summary>
    protected Graphics _Pad;
    /// <summary>
    /// Current page area [phys]
    /// </summary>
    protected Rectangle _PageArea;
    /// <summary>
    /// Landscape indication
    /// </summary>
    protected bool _Landscape;
    /// <summary>
    /// X pixels per mm
    /// </summary>
    protected float _XPixelsPerMm;
    /// <summary>
    /// Y pixels per mm
    /// </summary>
    protected float _YPixelsPerMm;
    /// <summary>
    /// Current logical Y position
    /// </summary>
    protected int _LogYPos;
    #endregion Variables

    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="pad">Pad to draw (no ownership)</param>
    /// <param name="pageArea">Page area [phys]</param>
    /// <param name="landscape">Landscape indication</param>
    public PrintContextBase(Graphics pad, Rectangle pageArea, bool landscape)
    {
      Log.Notice(this, "MethodEnter: PrintContextBase");

      // The pad is only referenced. Dispose never releases it because the caller owns it.
      _Pad = pad;
      _PageArea = pageArea;
      _Landscape = landscape;
      // Logical Y starts at 0, which maps to PageArea.Top, so layout begins at the page's top
      // edge.
      _LogYPos = 0;

      // Runs after the page area and orientation fields are assigned, so the calculation sees this
      // page's values.
      CalculatePixelsPerMm();
    }

    /// <summary>
    /// Destructor
    /// </summary>
    ~PrintContextBase()
    {
      Log.Notice(this, "MethodEnter: ~PrintContextBase");
      Dispose(false);
    }

    /// <summary>
    /// Release resources.
    /// </summary>
    public void Dispose()
    {
      Log.Notice(this, "MethodEnter: Dispose");
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Release resources; dispose of own resources if disposing is true; always dispose of inner class resources.
    /// </summary>
    /// <param name="disposing">Indicates deterministic disposal (managed & unmanaged) or non-deterministic
    /// (unmanaged resources by garbace collection) disposal</param>
    protected virtual void Dispose(bool disposing)
    {
      // Nothing is released here, since the pad is not owned. Subclasses override this to free
      // their own resources.
      Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
    }

    #endregion Constructors


    #region Properties

    /// <summary>
    /// Pad to draw (no ownership)
    /// </summary>
    public Graphics Pad
    {
      get { return _Pad; }
    }

    /// <summary>
    /// Current page area [phys]
    /// </summary>
    public Rectangle PageArea
    {
      get { return _PageArea; }
    }

    /// <summary>
    /// Tiny helper to get attribute
    /// </summary>
    public int PageWidth
    {
      get { return _PageArea.Width; }
    }

    /// <summary>
    /// Tiny helper to get attribute
    /// </summary>
    public int PageHeight
    {
      // Height may be negative when the physical Y axis runs upward. PageHeight always returns the
      // magnitude, e.g. -800 gives 800.
      get { return Math.Abs(_PageArea.Height); }
    }

    /// <summary>
    /// Y orientation, this will decide if logic and phys orientation have same sign
    /// </summary>
    public int YOrientation
    {
      get
      {
        // A zero height counts as downward (1). Example: Top=1000, Height=-800 gives -1, so
        // logical y grows toward smaller physical y.
        return _PageArea.Height >= 0 ? 1 : -1;
      }
    }

    /// <summary>
    /// Landscape indication
    /// </summary>
    public bool Landscape
    {
      get { return _Landscape; }
    }

    /// <summary>
    /// X pixels per mm
    /// </summary>
    public float XPixelsPerMm
    {
      get { return _XPixelsPerMm; }
    }

    /// <summary>
    /// Y pixels per mm
    /// </summary>
    public float YPixelsPerMm
    {
      get { return _YPixelsPerMm; }
    }

    /// <summary>
    /// Current logical Y position [elog]
    /// </summary>
    public int LogYPos
    {
      get { return _LogYPos; }
      // The setter does no range check. Callers advance this as they lay out content.
      set { _LogYPos = value; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Measure a piece of string
    /// </summary>
    /// <param name="text">Text to measure</param>
    /// <param name="font">Font used for the text</param>
    /// <returns>Size of the text, rounded up</returns>
    public Size MeasureText(string text, Font font)
    {
        // Measurement uses the pad's own units and page transform, so results match what is drawn
        // on this pad.
        SizeF sF = _Pad.MeasureString(text, font);
        // Rounding up keeps the integer size at least as large as the text, e.g. 12.2 x 7.9
        // becomes 13 x 8.
        return new Size((int)Math.Ceiling(sF.Width), (int)Math.Ceiling(sF.Height));
    }

    /// <summary>
    /// Map a logical point to phyiscal
    /// </summary>
    /// <param name="x">Logical x</param>
    /// <param name="y">Logical y</param>
    public Point MapLogPoint(int x, int y)
    {
      // With Left=50, Top=1000 and YOrientation -1, the logical point (10, 30) maps to (60, 970).
      return new Point(_PageArea.Left + x, _PageArea.Top + YOrientation * y);
    }

    /// <summary>
    /// Map a logical point to phyiscal
    /// </summary>
    /// <param name="point">Logical point</param>
    public Point MapLogPoint(Point point)
    {
      return MapLogPoint(point.X, point.Y);
    }

    /// <summary>
    /// Map an area from logical to physical
    /// </summary>
    /// <param name="left">Logical left</param>
    /// <param name="top">Logical top</param>
    /// <param name="width">Width</param>
    /// <param name="height">Logical height</param>
    public Rectangle MapLogArea(int left, int top, int width, int height)
    {
      // The width is kept as is, while the height takes the Y sign. With a flipped axis, a logical
      // height of 100 becomes -100.
      return new Rectangle(
        _PageArea.Left + left,
        _PageArea.Top + YOrientation * top,
        width,
          YOrientation * height
      );
    }

    /// <summary>
    /// Map an area from logical to physical
    /// </summary>
    /// <param name="area">Logical area</param>
    public Rectangle MapLogArea(Rectangle area)
    {
      return MapLogArea(area.Left, area.Top, area.Width, area.Height);
    }

    #endregion Methods

  }
}
