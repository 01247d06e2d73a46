/*
 * Holds the view factory, render device kind and measuring Graphics that views share, rejects a
 * null factory or Graphics at construction, and drops both references on explicit disposal.
 */
using System;
using System.Drawing;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  public class BaseViewEnvironment 
  {
    protected IViewFactory _ViewFactory = null;
    protected RenderDeviceKind _RenderDevice;
    protected Graphics _MeasureGfx = null;

    public BaseViewEnvironment(IViewFactory viewFactory,RenderDeviceKind renderDevice,Graphics measureGfx)
    {
      if (viewFactory == null)
      {
        throw (new ArgumentNullException("viewFactory"));
      }

      if (measureGfx == null)
      {
        throw (new ArgumentNullException("measureGfx"));
      }
 
      _ViewFactory = viewFactory;
      _RenderDevice = renderDevice;
      _MeasureGfx = measureGfx;
    }

    /// <summary>
    /// Passes false, so finalization clears nothing; only Dispose() releases the references.
    /// </summary>
    ~BaseViewEnvironment()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// Only drops the references; the Graphics object itself is not disposed here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        _ViewFactory = null;
        _MeasureGfx = null;
      }
    }

    public IViewFactory ViewFactory
    {
      get 
      {
        return _ViewFactory;
      }
    }

    public RenderDeviceKind RenderDevice
    {
      get
      {
        return _RenderDevice;
      }
    }

    /// <summary>
    /// Returns null after Dispose(), as ViewFactory does.
    /// </summary>
    public Graphics MeasureGfx
    {
      get 
      {
        return _MeasureGfx;
      }
    }

  }
}
