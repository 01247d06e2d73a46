using System;
using System.Collections;
using System.Drawing;
using System.Xml.Serialization;

using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// A curve of a record: its id, its x range, its points (PointF) and the error of reading it.
	/// A curve drawn as a band has a second line of points.
	/// </summary>
	[Serializable]
	public class BoCurve : PrireLin.ResultTypes.Interfaces.ICurve
	{
		protected string _UniqueId;
		protected float _XMin;
		protected float _XMax;
		protected ArrayList _Points1;
		protected ArrayList _Points2;
		protected CoDIAException _Error;

		public BoCurve()
		{
			_UniqueId = string.Empty;
			_Points1 = new ArrayList();
			_Points2 = new ArrayList();
			_Error = CoDIAException.Success;
		}

		public BoCurve(string uniqueId) : this()
		{
			_UniqueId = uniqueId;
		}

		/// <summary>
		/// Copy: the point lists are new lists (PointF are values), the error is shared.
		/// </summary>
		public BoCurve(BoCurve source)
		{
			_UniqueId = source._UniqueId;
			_XMin = source._XMin;
			_XMax = source._XMax;
			_Points1 = new ArrayList(source._Points1);
			_Points2 = new ArrayList(source._Points2);
			_Error = source._Error;
			_XDelta = source._XDelta;
			_Quality = source._Quality;
		}

		protected float _XDelta;
		protected PrireLin.DataTypes.EC.Enumerations.CaCurveQuality _Quality;

		/// <summary>
		/// Distance between two points on the x axis as read from the device.
		/// </summary>
		public float XDelta
		{
			get { return _XDelta; }
			set { _XDelta = value; }
		}

		/// <summary>
		/// Quality of the curve as read from the device.
		/// </summary>
		public PrireLin.DataTypes.EC.Enumerations.CaCurveQuality Quality
		{
			get { return _Quality; }
			set { _Quality = value; }
		}

		[XmlAttribute]
		public string UniqueId
		{
			get { return _UniqueId; }
			set { _UniqueId = value; }
		}

		[XmlAttribute]
		public float XMin
		{
			get { return _XMin; }
			set { _XMin = value; }
		}

		[XmlAttribute]
		public float XMax
		{
			get { return _XMax; }
			set { _XMax = value; }
		}

		[XmlArray("Points1"), XmlArrayItem("Point", typeof(PointF))]
		public ArrayList Points1
		{
			get { return _Points1; }
			set { _Points1 = value == null ? new ArrayList() : value; }
		}

		[XmlArray("Points2"), XmlArrayItem("Point", typeof(PointF))]
		public ArrayList Points2
		{
			get { return _Points2; }
			set { _Points2 = value == null ? new ArrayList() : value; }
		}

		/// <summary>
		/// The error of reading the curve; CoDIAException.Success when it was read.
		/// </summary>
		[XmlIgnore]
		public CoDIAException Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		public override bool Equals(object obj)
		{
			BoCurve rhs = obj as BoCurve;
			if (rhs == null || rhs.GetType() != GetType())
			{
				return false;
			}
			if (_UniqueId != rhs._UniqueId || _XMin != rhs._XMin || _XMax != rhs._XMax)
			{
				return false;
			}
			return EqualPoints(_Points1, rhs._Points1) && EqualPoints(_Points2, rhs._Points2);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		private static bool EqualPoints(ArrayList lhs, ArrayList rhs)
		{
			if (lhs.Count != rhs.Count)
			{
				return false;
			}
			for (int i = 0; i < lhs.Count; i++)
			{
				if (!object.Equals(lhs[i], rhs[i]))
				{
					return false;
				}
			}
			return true;
		}
	}
}
