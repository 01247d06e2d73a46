/*
 * Holds one measured curve whose samples arrive as raw bytes and are turned into float Y values
 * that sit at evenly spaced X positions. The raw bytes are either uncompressed big-endian samples
 * of the curve's data type or a compressed block. SetPoints sizes the raw buffer, and SetRawData
 * fills it piece by piece. ChangeDataTypeToDefault then converts the bytes into DataY, switches
 * the type to Float and drops the raw bytes. ToRawData goes the other way and writes DataY back as
 * big-endian floats. Clone, Equals and GetHashCode work on the header fields and on both arrays.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Helper;

using PrireLin.DataTypes.Helper;
using PrireLin.DataTypes.EC.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;


namespace PrireLin.DataTypes.EC.Implementations
{
  [Serializable]
  public class CaCurve: ICaCurve, System.ICloneable
  {
    #region BitConverter (EndianBitConverter)
    /// <summary>
    /// Every multi-byte sample and float in this class is read and written through this big-endian
    /// converter.
    /// </summary>
    protected EndianBitConverter BigBitConverter = EndianBitConverter.CreateForBigEndian();
    protected EndianBitConverter LittleBitConverter = EndianBitConverter.CreateForLittleEndian();
    #endregion

    #region Constructor
    /// <summary>
    /// The raw buffer is allocated at once: its size comes from points and the data type when
    /// uncompressed, and from length otherwise.
    /// </summary>
    public CaCurve(CaCurveDataType dataType, uint points, uint length, bool unCompressed): this()
    {
      _unCompressed = unCompressed;
      this.dataType = dataType;
      SetPoints(points, length);
    }
    public CaCurve(CaCurveDataType dataType, bool unCompressed): this()
    {
      _unCompressed = unCompressed;
      this.dataType = dataType;
    }
    /// <summary>
    /// A new curve starts with Error quality and as uncompressed, with compression type "0", which
    /// ChangeDataTypeToDefault takes as meaning no decoding is needed.
    /// </summary>
    public CaCurve()
    {
      quality = CaCurveQuality.Error;
      this._unCompressed = true;
      compressionType = "0";
    }
    #endregion

    #region Properties
    public bool UnCompressed
    {
      get
      {
        return _unCompressed;
      }
    }
    
  
    public float[] Data
    {
      get
      {
        return DataY;
      }
    }

    public String CompressionType
    {
      get
      {
        return compressionType;
      }
    }
   
    /// <summary>
    /// Convert.ToInt32 throws OverflowException if the stored count is above int.MaxValue.
    /// </summary>
    public int XDataPoints
    {
      get
      {
        return Convert.ToInt32(_xDataPoints);
      }
    }

    public float Delta
    {
      get
      {
        return _delta;
      }
      set
      {
        _delta = value;
      }
    }

    public float Resolution
    {
      get
      {
        return _resolution;
      }
      set
      {
        _resolution = value;
      }
    }

    public uint DataTypePhysicalLength
    {
      get
      {
        return _dataTypePhysicalLength;
      }
    }
    /// <summary>
    /// Each byte becomes two lowercase hex digits, so the builder is sized at twice the byte count;
    /// for example {0x0A, 0xFF} gives "0aff". A null or empty buffer gives an empty string.
    /// </summary>
    public String RawDataToString()
    {
      if (Rawdata == null || Rawdata.Length == 0)
      {
        return (string.Empty);
      }

      StringBuilder sb = new StringBuilder(Rawdata.Length<<1);
      for (int i=0;i<Rawdata.Length;i++)
      {
        sb.Append(string.Format("{0:x2}",Rawdata[i]));
      }
      return (sb.ToString());
    }

    /// <summary>
    /// Release resources
    /// </summary>
    public void Dispose()
    {
      // After this call the converter is null, so ToRawData and the uncompressed conversion can no
      // longer be used on this instance.
      BigBitConverter = null;
      Rawdata = null;
      DataY = null;
    }

    #endregion

    #region Methods: ToRawData, ChangeDataTypeToDefault, GetDataTypePhysicalLength, SetCompressionType, SetXUnit, SetYUnit
    /// <summary>
    /// Replaces Rawdata with 4 big-endian bytes per DataY value, so 3 samples give 12 bytes.
    /// dataType and _dataTypePhysicalLength are left as they are.
    /// </summary>
    public virtual void ToRawData()
    {
      ArrayList a = new ArrayList();

      for (int i = 0; i < DataY.Length; i++ )
      {
        byte[] b = BigBitConverter.GetBytes(DataY[i]);
        a.AddRange(b);
      }

      Rawdata = (byte[])a.ToArray(typeof(byte));
    }

    public byte[] RawData
    {
      get
      {
        return Rawdata;
      }
    }
    public CaCurveQuality Quality
    {
      get
      {
        return quality;
      }
      set
      {
        quality = value;
      }
    }
    public float XMin
    {
      get
      {
        return xMin;
      }
      set
      {
        xMin = value;
      }
    }
    public float XMax
    {
      get
      {
        return xMax;
      }
      set
      {
        xMax = value;
      }
    }
    public float CorrXMin
    {
      get
      {
        return corrXMin;
      }
      set
      {
        corrXMin = value;
      }
    }
    public float CorrXMax
    {
      get
      {
        return corrXMax;
      }
      set
      {
        corrXMax = value;
      }
    }
    public float YFactor
    {
      get
      {
        return yFactor;
      }
      set
      {
        yFactor = value;
      }
    }
    public float YOffset
    {
      get
      {
        return yOffset;
      }
      set
      {
        yOffset = value;
      }
    }    
    public ushort XUnit
    {
      get
      {
        return xUnit;
      }
      set
      {
        xUnit = value;
      }
    }
    public ushort YUnit
    {
      get
      {
        return yUnit;
      }
      set
      {
        yUnit = value;
      }
    }
    public CaCurveDataType DataType
    {
      get
      {
        return dataType;
      }
    }

    public int Count
    {
      get
      {
        return Convert.ToInt32(_xDataPoints);
      }
    }
    /// <summary>
    /// X is not stored but computed from the start and the step: with xMin 10, delta 0.5 and index
    /// 4, x is 12. DataY must already be filled, for example by ChangeDataTypeToDefault.
    /// </summary>
    public virtual void GetPoint(int index, out float x, out float y)
    {
      x = xMin + index * _delta;
      y = DataY[index];
    }

    public virtual void GetPoint(int index, out double x, out double y)
    {
      x = xMin + index * _delta;
      y = DataY[index];
    }

    /// <summary>
    /// This evenly spaced curve has no stored X, so x is ignored and only y is written.
    /// </summary>
    public virtual void SetPoint(int index, float x, float y)
    {
      DataY[index] = y;
    }
    #endregion
    #region static functions
    /// <summary>
    /// Compression type "0" takes the direct byte-to-float conversion and returns 0. Any other type
    /// goes through Decode and returns its code.
    /// </summary>
    public virtual int ChangeDataTypeToDefault()
    {
      if (CompressionType == 0.ToString())
      {
        ChangeDataTypeToDefaultToday();
        return 0;
      }
      return Decode();
    }

    /// <summary>
    /// Decoding happens in an external routine that returns 16-bit samples, which are widened to
    /// floats. State changes only after the sample count is checked. On any exception, DataY,
    /// Rawdata and dataType stay as they were. The result stays -1 only if the decode call itself
    /// throws; a count mismatch after the call returns whatever code the call gave.
    /// </summary>
    private int Decode()
    {
      int error = -1;
      int physicalLength = Convert.ToInt32(GetDataTypePhysicalLength(CaCurveDataType.Float));
      ushort[] data;
      // This parse is outside the try, so a compression type that is not a number from 0 to 255
      // throws to the caller.
      EN_CompressionType comprTyp = (EN_CompressionType)Convert.ToByte(compressionType);
      try
      {
        // The resolution is passed as a byte and the expected count as a short, so both must fit
        // those ranges.
        error = CaCurveInvoke.Decode(Rawdata, Convert.ToByte(_resolution), (EN_SampleDataType)dataType, comprTyp, 1, false, (short)_xDataPoints, out data);
        if(_xDataPoints != data.Length)
          throw new Exception(string.Format("decode dataY count {0} isn't as expected {1}", data.Length, _xDataPoints));

        float[] floatData = new float[data.Length];
        for(int i = 0; i < data.Length; i++)
        {
          floatData[i] = Convert.ToSingle(data[i]);
        }
        dataType = CaCurveDataType.Float;
        DataY = floatData;
        Rawdata = null;
        _dataTypePhysicalLength = (uint)physicalLength;
      }
      catch(Exception ex)
      {
        DbC.Fail(this,"decode exception: " + ex.Message);
      }
      return error;
    }

    /// <summary>
    /// Walks the raw bytes in steps of the current sample width, which SetPoints sets to match
    /// dataType. Each sample is read big-endian and widened to float. For example, Unsigned16 bytes
    /// {0x01,0x02,0x00,0xFF} give 258 and 255. Afterwards the curve is Float with a 4-byte width,
    /// and Rawdata is released.
    /// </summary>
    private void ChangeDataTypeToDefaultToday()
    {
      int originPhysicalLength = Convert.ToInt32(DataTypePhysicalLength);
      int physicalLength = Convert.ToInt32(GetDataTypePhysicalLength(CaCurveDataType.Float));
      ArrayList a = new ArrayList (Rawdata.Length / originPhysicalLength);

      for (int i = 0; i < Rawdata.Length; i += originPhysicalLength)
      {
        float val;
        switch (dataType)
        {
          case CaCurveDataType.Float:
            val = BigBitConverter.ToSingle(Rawdata, i);
            break;
          case CaCurveDataType.Unsigned8:
            val = Rawdata[i];
            break;
          case CaCurveDataType.Unsigned16:
            val = BigBitConverter.ToUInt16(Rawdata, i);
            break;
          case CaCurveDataType.Unsigned32:
            val = BigBitConverter.ToUInt32(Rawdata, i);
            break;
          case CaCurveDataType.Signed8:
            // Bytes above 127 are read as negative two's-complement values.
            val = unchecked((sbyte)Rawdata[i]);
            break;
          case CaCurveDataType.Signed16:
            val = BigBitConverter.ToInt16(Rawdata, i);
            break;
          case CaCurveDataType.Signed32:
            val = BigBitConverter.ToInt32(Rawdata, i);
            break;
          default:
            DbC.Assert(this, false, string.Format("Invalid curve sample type {0}", dataType));
            val = 0;
            break;
        }
        a.Add(val);
      }
      dataType = CaCurveDataType.Float;
      DataY = (float[])a.ToArray(typeof(float));
      Rawdata = null;
      _dataTypePhysicalLength = (uint)physicalLength;
    }

    /// <summary>
    /// Returns the number of bytes one sample takes in the uncompressed raw buffer. Any other data
    /// type throws.
    /// </summary>
    public static uint GetDataTypePhysicalLength(CaCurveDataType dataType)
    {
      switch (dataType)
      {
        case CaCurveDataType.Float: return 4;
        case CaCurveDataType.Signed8: return 1;
        case CaCurveDataType.Signed16: return 2;
        case CaCurveDataType.Signed32: return 4;
        case CaCurveDataType.Unsigned8: return 1;
        case CaCurveDataType.Unsigned16: return 2;
        case CaCurveDataType.Unsigned32: return 4;
        default: throw new Exception(string.Format("data type {0} not implemented yet!", dataType));
      }
    }

    /// <summary>
    /// The byte is stored as decimal text, which Decode parses back. A value of 0 selects the
    /// uncompressed path.
    /// </summary>
    public void SetCompressionType(byte type)
    {
      compressionType = type.ToString();
    }

    /// <summary>
    /// Copies one chunk into the already allocated raw buffer at pos and returns false instead of
    /// throwing. A chunk that would run past the end is logged as critical; any other copy failure
    /// goes to DbC.Fail.
    /// </summary>
    public bool SetRawData(int pos,byte[] dataValue)
    {
      bool res=false;
      try
      {
        Array.Copy(dataValue,0,Rawdata,pos,dataValue.Length);
        res=true;
      }
      catch (Exception ex)
      {
        if(pos+dataValue.Length > Rawdata.Length)
        {
          Log.Critical(this, "more curve data then set!");
        }
        else
        {    
          DbC.Fail(this,"Curve data cannot set dataValue.", ex);
        }
      }
      return res;
    }
    #endregion

    #region public function
    /// <summary>
    /// Must run before SetRawData, because it creates the buffer and fixes the sample width that
    /// the conversion later steps by. An uncompressed Signed16 curve of 100 points gets 200 bytes;
    /// a compressed one gets exactly length bytes.
    /// </summary>
    public void SetPoints(uint points, uint length)
    {
      _xDataPoints = points;
      _dataTypePhysicalLength = GetDataTypePhysicalLength(dataType);
      Rawdata = _unCompressed ? new byte[_dataTypePhysicalLength * _xDataPoints] : new byte[length];
      Rawdata.Initialize();
    }
    public override string ToString()
    {
      try
      {
        // Count can throw on overflow, which is why the format is guarded and the exception
        // message is returned instead.
        return string.Format("[CaCurveY Quality={0} PointCount={1} XMin={2} XMax={3}]", quality, Count, xMin, xMax);
      }
      catch (Exception excp)
      {
        Log.Warn(this, MethodInfo.GetCurrentMethod().Name, excp);
        return excp.Message;
      }
    }

    public override int GetHashCode()
    {
      // Uses only the point count and data type, both of which Equals also compares, so equal
      // curves hash alike.
      return _xDataPoints.GetHashCode() ^ dataType.GetHashCode();
    }
    #endregion

    #region ICloneable Members

    public virtual object Clone()
    {
      // _unCompressed is readonly, so the clone has to receive it through the constructor; the
      // other fields are copied afterwards. Both arrays are cloned so the copy shares no buffers
      // with this curve.
      CaCurve ret = new CaCurve(dataType, _unCompressed);
      ret._dataTypePhysicalLength = _dataTypePhysicalLength;
      ret._delta = _delta;
      ret._resolution = _resolution;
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
      if (DataY != null) ret.DataY = (float[])DataY.Clone();
      if (Rawdata != null) ret.Rawdata = (byte[])Rawdata.Clone();
      return ret;
    }

    #endregion

    /// <summary>
    /// Returns false if obj is null or not a CaCurve. Null arrays must match; otherwise every
    /// element is compared.
    /// </summary>
    public override bool Equals(object obj)
    {
      CaCurve cac = obj as CaCurve;
      if (cac == null)
        return false;
      bool ret = true;
      ret &= cac._dataTypePhysicalLength == _dataTypePhysicalLength;
      ret &= cac._delta == _delta;
      ret &= cac._resolution == _resolution;
      ret &= cac._xDataPoints == _xDataPoints;
      ret &= cac.compressionType == compressionType;
      ret &= cac.corrXMax == corrXMax;
      ret &= cac.corrXMin == corrXMin;
      ret &= cac.dataType == dataType;
      ret &= cac.quality == quality;
      ret &= cac.xMax == xMax;
      ret &= cac.xMin == xMin;
      ret &= cac.xUnit == xUnit;
      ret &= cac.yFactor == yFactor;
      ret &= cac.yOffset == yOffset;
      ret &= cac.yUnit == yUnit;
      // Because == binds tighter than ^, this is true when both arrays are null or both are
      // non-null.
      ret &= !(cac.DataY == null) ^ DataY == null;
      ret &= !(cac.RawData == null) ^ RawData == null;
      
      if (!ret)
        return ret;
      
      for (int i = 0; DataY != null && i < DataY.Length; i++)
      {
        ret &= DataY[i] == cac.DataY[i];
      }
      
      if (!ret || RawData == null)
        return ret;
      if (RawData.Length != cac.RawData.Length)
        return false;
      
      for (int i = 0; i < RawData.Length; i++)
        ret &= Rawdata[i] == cac.Rawdata[i];

      return ret;
    }

    #region private variables
    //Basic
    readonly bool                 _unCompressed;
    protected float[]             DataY;
    protected byte[]              Rawdata;

    /// <summary>
    /// Bytes per sample in Rawdata; it becomes 4 once the samples have been converted to floats.
    /// </summary>
    protected uint                _dataTypePhysicalLength;
    private float                 _delta;
    private float                 _resolution;
    /// <summary>
    /// Expected number of samples; Decode checks the decoded count against it.
    /// </summary>
    protected uint                _xDataPoints;

    //Head
    protected String              compressionType;   
    protected float               corrXMax;
    protected float               corrXMin;
    protected CaCurveDataType     dataType;
    protected CaCurveQuality      quality;
    protected float               xMax;
    protected float               xMin;
    protected ushort              xUnit;
    protected float               yFactor;
    protected float               yOffset;
    protected ushort              yUnit;
    #endregion
  }
}
