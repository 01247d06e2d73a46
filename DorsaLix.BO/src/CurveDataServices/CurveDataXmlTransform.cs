/*
 * Maps curve data to and from XML through XmlSerializer attributes, with a CurveData root holding
 * Curves and TankTraces arrays. Each curve is stored as its id plus two point lists. Each list is
 * packed into a hex string by LoadPointsToString, and LoadPointsFromString unpacks it again;
 * AugmentCurve uses that to write the points back onto a BoCurve.
 */
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using PrireLin.DataTypes.EC.Implementations;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.CurveDataServices
{
	/// <summary>
	/// XML storage for curve data.
	/// </summary>
	[System.SerializableAttribute()]
	[XmlRootAttribute("CurveData")]
	public class CurveDataXmlTransform
	{
		protected CurveXmlTransform[]			_Curves;
		protected TankTraceXmlTransform[]		_TankTraces;


		public CurveDataXmlTransform()
		{
		}

		[XmlArray("Curves")]
		[XmlArrayItem("Curve")]
		public CurveXmlTransform[] Curves
		{
			get
			{
				return _Curves;
			}
			set
			{
				_Curves = value;
			}
		}

		[XmlArray("TankTraces")]
		[XmlArrayItem("TankTrace")]
		public TankTraceXmlTransform[] TankTraces
		{
			get
			{
				return _TankTraces;
			}
			set
			{
				_TankTraces = value;
			}
		}
	}

	/// <summary>
	/// XML storage for the points of a single curve.
	/// </summary>
	[System.SerializableAttribute()]
	public class CurveXmlTransform
	{
		protected string				_Id;
		protected string				_Points1;
		protected string				_Points2;


		public CurveXmlTransform()
		{
		}

		/// <summary>
		/// A null point list is stored as an empty string, which LoadPointsFromString later turns
		/// into an empty list rather than null.
		/// </summary>
		public CurveXmlTransform(BoCurve curve)
		{
			_Id	= curve.UniqueId;
			if(curve.Points1 == null)
			{
				_Points1	= "";
			}
			else
			{
				_Points1	= LoadPointsToString(curve.Points1);
			}
			if(curve.Points2 == null)
			{
				_Points2	= "";
			}
			else
			{
				_Points2	= LoadPointsToString(curve.Points2);
			}
		}

		[XmlAttribute]
		public string Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[XmlAttribute]
		public string Points1
		{
			get
			{
				return _Points1;
			}
			set
			{
				_Points1 = value;
			}
		}

		[XmlAttribute]
		public string Points2
		{
			get
			{
				return _Points2;
			}
			set
			{
				_Points2 = value;
			}
		}

		public void AugmentCurve(BoCurve curve)
		{
			curve.Points1 = LoadPointsFromString(_Points1);
			curve.Points2 = LoadPointsFromString(_Points2);
		}

		/// <summary>
		/// Each PointF becomes 16 hex digits: the 4 bytes of X, then the 4 bytes of Y, in
		/// BitConverter's machine byte order, each byte written as two uppercase digits. For
		/// example, X = 1.0f on a little-endian machine gives 0000803F.
		/// </summary>
		public static string	LoadPointsToString(ArrayList points)
		{
			// Sixteen characters per point is exactly the final length.
			StringBuilder	strBld	= new StringBuilder(points.Count * 16);
			byte[]			byteArr;

			foreach(System.Drawing.PointF point in points)
			{
				byteArr	= System.BitConverter.GetBytes(point.X);
				foreach(byte b in byteArr)
				{
					strBld.AppendFormat("{0:X2}", b);
				}
				byteArr	= System.BitConverter.GetBytes(point.Y);
				foreach(byte b in byteArr)
				{
					strBld.AppendFormat("{0:X2}", b);
				}
			}
			return strBld.ToString();
		}

		/// <summary>
		/// Reverses LoadPointsToString. Each pair of hex digits becomes a byte, then each 8 bytes
		/// yield one PointF, with X taken from the first 4 and Y from the next 4.
		/// </summary>
		public static ArrayList	LoadPointsFromString(string binHex)
		{
			// Sixteen digits make one point, so any other length is rejected before parsing.
			DbC.Require(binHex, (binHex.Length%16) == 0,
				"Invalid curve data string length " + binHex.Length);
			ArrayList	points;
			byte[]		byteArr	= new byte[binHex.Length/2];
			for(int i = 0;i<binHex.Length;i+=2)
			{
				byteArr[i/2] = System.Byte.Parse(binHex.Substring(i, 2),
					 System.Globalization.NumberStyles.HexNumber);
			}
			points		= new ArrayList((binHex.Length/16));
			for(int i = 0;i<byteArr.Length;i+=8)
			{
				System.Drawing.PointF point	= new System.Drawing.PointF();
				point.X	= System.BitConverter.ToSingle(byteArr, i);
				point.Y	= System.BitConverter.ToSingle(byteArr, i+4);
				points.Add(point);
			}
			return points;
		}
	}
}
