/*
 * Converts between world values of one scale and pixel offsets along an axis of PixelExtent
 * pixels, by a linear map of RangeLower to RangeLower + RangeExtent onto 0 to PixelExtent. With
 * inverse mapping the pixel axis is counted from its far end, so RangeLower maps to PixelExtent.
 * World to pixel results are clamped and rounded to int.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.View
{
  using System;

  using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

  /// <summary>
  /// class for coordinate mapping
  /// </summary>
  //-----------------------------------------------------------------------------
  public class CoordinateMapper
  //-----------------------------------------------------------------------------
  {
    //=============================================================================
    public CoordinateMapper(
                           BaseScale scale
                          ,int pixelExtent
                          ,bool inverseMapping)
    //=============================================================================
    {
      // Every method dereferences the scale, so it must not be null.
      _Scale = scale;
      _PixelExtent = pixelExtent;
      _InverseMapping = inverseMapping;
    }//CoordinateMapper

    //=============================================================================
    protected BaseScale Scale
    //=============================================================================
    {
      get{return _Scale;}
    }

    //=============================================================================
    public int PixelExtent
    //=============================================================================
    {
      get{return _PixelExtent;}
    }

    //=============================================================================
    public virtual float PosPixelToWorld(int  pixelCoord)
    //=============================================================================
    {
      // An empty pixel axis would divide by zero, so every pixel maps to the lower range end.
      if(_PixelExtent == 0)
        return _Scale.RangeLower;
      float ScaleFactor = _Scale.RangeExtent / _PixelExtent;
      if(_InverseMapping)
        pixelCoord = _PixelExtent - pixelCoord; // switches for negative coordinate flow

      // Range 10 to 110 over 200 pixels gives 0.5 per pixel: pixel 50 maps to 35, or with inverse
      // mapping to 10 + 150 * 0.5 = 85.
      float Ret = _Scale.RangeLower + pixelCoord * ScaleFactor; 
      return Ret;
    }

    //=============================================================================
    public virtual int PosWorldToPixel(float worldCoord)
    //=============================================================================
    {
      // A zero range has no defined position; 0 is returned before inversion, so an inverse mapper
      // gives 0 as well.
      if(_Scale.RangeExtent == 0)
        return 0;
      float ScaleFactor = (float)_PixelExtent / _Scale.RangeExtent;

      float pos = (worldCoord - _Scale.RangeLower) * ScaleFactor;

      // Half the int range keeps Convert.ToInt32 from throwing and leaves headroom for the
      // PixelExtent - Ret inversion below.
      if( pos < int.MinValue / 2)
      {// keep pos in the scope of int and prevent overflow
        pos = int.MinValue / 2;
      }
      else if ( pos > int.MaxValue / 2)
      {
        pos = int.MaxValue / 2;
      }
      else if( float.IsNaN(pos) )
      {
        // NaN fails both comparisons above and ends up here; infinities are caught by the clamps.
        pos = 0;
      }
      // Rounds to nearest with halves to even: 2.5 gives 2, 3.5 gives 4.
      int Ret = Convert.ToInt32(pos);
      if(_InverseMapping)
        Ret = _PixelExtent - Ret;
      return Ret;
    }

    //=============================================================================
    public virtual int ExtentWorldToPixel(float worldExtent)
    //=============================================================================
    {
      if(_Scale.RangeExtent == 0)
        return 0;
      float ScaleFactor = (float)_PixelExtent / _Scale.RangeExtent;

      // A length, not a position: no RangeLower offset and no inversion, and a negative extent
      // keeps its sign.
      float pos = (worldExtent) * ScaleFactor;

      if( pos < int.MinValue / 2)
      {// keep pos in the scope of int and prevent overflow
        pos = int.MinValue / 2;
      }
      else if ( pos > int.MaxValue / 2)
      {
        pos = int.MaxValue / 2;
      }
      else if( float.IsNaN(pos) )
      {
        pos = 0;
      }

      int Ret = Convert.ToInt32(pos);

      return Ret;
    }

    //=============================================================================
    public virtual float GetEventSize(int aPixel, int ControlSize)
    //=============================================================================
    {
      // Uses ControlSize instead of PixelExtent: extent 100 over 200 pixels makes 4 pixels worth
      // 2.
      return _Scale.RangeExtent / (float)ControlSize * (float)aPixel;
    }

    //=============================================================================
    protected BaseScale _Scale;
    //=============================================================================
    protected int _PixelExtent;
    //=============================================================================
    protected bool _InverseMapping;

  }
}
