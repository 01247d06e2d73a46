/*
 * Extends the curve with a stored X value for every point instead of computed spacing. The raw
 * buffer holds 8 bytes per point, a big-endian X float followed by a Y float. SetPoints allocates
 * DataX, DataY and that buffer together. ChangeDataTypeToDefault and ToRawData convert between the
 * buffer and the two arrays in that layout.
 */
using System;
using System.Collections;
using System.Reflection;
using PrireLin.DataTypes.EC.Enumerations;
using CoDIA.Infrastructure.Logging;

namespace PrireLin.DataTypes.EC.Implementations
{
  [Serializable]
  public class CaCurveXY: CaCurve, ICloneable
  {
    #region constructor
    public CaCurveXY(int count): this()
    {
      SetPoints(count);
    }
    public CaCurveXY(): base()
    {
    }
    #endregion
    #region public function
    /// <summary>
    /// Reads point i from bytes i*8 (X) and i*8+4 (Y). Unlike the base class, it keeps Rawdata and
    /// dataType unchanged. Any failure, for example a buffer shorter than Count*8 bytes, is logged
    /// and gives -1.
    /// </summary>
    public override int ChangeDataTypeToDefault()
    {
      int points = Count;
      try
      {
        for (int i = 0; i < points; i++)
        {
          float val1 = BigBitConverter.ToSingle(Rawdata, i * 8);
          float val2 = BigBitConverter.ToSingle(Rawdata, i * 8 + 4);
          SetPoint(i, val1, val2);
        }
        return 0;
      }
      catch(Exception eReturn)
      {  
        Log.Error(this, MethodInfo.GetCurrentMethod().Name, eReturn);
        return -1;
      }
    }
    
    public override void SetPoint(int index, float x, float y)
    {
      DataX[index] = x;
      DataY[index] = y;
    }

    /// <summary>
    /// Allocates count*8 raw bytes, so 10 points take 80 bytes. Convert.ToUInt32 throws on a
    /// negative count.
    /// </summary>
    public void SetPoints(int count)
    {
      _xDataPoints = Convert.ToUInt32(count);
      DataX = new float[count];
      DataX.Initialize();
      DataY = new float[count];
      DataY.Initialize();
      Rawdata = new byte[count<<3];
    }
    #endregion
    #region overrides
    public override void GetPoint(int index, out float x, out float y)
    {
      x = DataX[index];
      y = DataY[index];
    }

    public override void GetPoint(int index, out double x, out double y)
    {
      x = DataX[index];
      y = DataY[index];
    }
    /// <summary>
    /// Writes the layout that ChangeDataTypeToDefault reads, X then Y for each point, so 2 points
    /// give 16 bytes.
    /// </summary>
    public override void ToRawData()
    {
      ArrayList a = new ArrayList();

      for (int i = 0; i < DataY.Length; i++ )
      {
        byte[] x = BigBitConverter.GetBytes(DataX[i]);
        byte[] y = BigBitConverter.GetBytes(DataY[i]);
        a.AddRange(x);
        a.AddRange(y);
      }

      Rawdata = (byte[])a.ToArray(typeof(byte));
    }

    public override int GetHashCode ()
    {
      return base.GetHashCode ();
    }

    #endregion

    #region ICloneable Members

    public override object Clone()
    {
      // The parameterless constructor leaves the clone flagged as uncompressed.
      CaCurveXY ret = new CaCurveXY();
      ret._dataTypePhysicalLength = _dataTypePhysicalLength;
      ret._xDataPoints = _xDataPoints;
      ret.compressionType = compressionType;
      ret.corrXMax = corrXMax;
      ret.corrXMin = corrXMin;
      ret.dataType = dataType;
      ret.quality = quality;
      ret.xMax = xMax;
      ret.xMin = xMin;
      ret.xUnit = xUnit;
      ret.yFactor = yFactor;
      ret.yOffset = yOffset;
      ret.yUnit = yUnit;
      ret.quality = quality;
      ret.compressionType = compressionType;
      if (DataY != null) ret.DataY = (float[])DataY.Clone();
      if (DataX != null) ret.DataX = (float[])DataX.Clone();
      if (Rawdata != null) ret.Rawdata = (byte[])Rawdata.Clone();
      return ret;
    }

    #endregion

    /// <summary>
    /// The base comparison covers Y and Rawdata; only X is compared here. Returns false if obj is
    /// null or not a CaCurveXY.
    /// </summary>
    public override bool Equals(object obj)
    {
      CaCurveXY cac = obj as CaCurveXY;
      if (cac == null)
        return false;
      bool ret = base.Equals(obj);
      ret &= !(cac.DataY == null) ^ DataY == null;
      // DataX is compared only when both Y arrays are non-null.
      if (!ret || cac.DataY == null)
        return ret;
      for (int i = 0; i < DataX.Length; i++)
      {
        ret &= DataX[i] == cac.DataX[i];
      }
      return ret;
    }

    #region private variables
    protected float[]             DataX;
    #endregion
  }
}
