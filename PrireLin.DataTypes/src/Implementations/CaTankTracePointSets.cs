using System;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// The points of the tank trace of one target as read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTracePointSet : ICloneable
	{
		protected System.Collections.ArrayList _Points = new System.Collections.ArrayList();

		/// <summary>Number of points.</summary>
		public int Count
		{
			get { return _Points.Count; }
		}

		/// <summary>Appends a point (x: position, y: amplitude).</summary>
		public void AddPoint(float x, float y)
		{
			_Points.Add(new System.Drawing.PointF(x, y));
		}

		/// <summary>The point at <paramref name="index"/>.</summary>
		public void GetPoint(int index, out float x, out float y)
		{
			System.Drawing.PointF point = (System.Drawing.PointF)_Points[index];
			x = point.X;
			y = point.Y;
		}

		public virtual object Clone()
		{
			CaTankTracePointSet clone = (CaTankTracePointSet)MemberwiseClone();
			clone._Points = new System.Collections.ArrayList(_Points);
			return clone;
		}
	}

	/// <summary>
	/// The tank trace point sets read from the device, one per target.
	/// </summary>
	[Serializable]
	public class CaTankTracePointSets : ICloneable
	{
		protected CaTankTracePointSet[] _PointSets;

		public CaTankTracePointSets()
		{
			_PointSets = new CaTankTracePointSet[0];
		}

		public CaTankTracePointSets(CaTankTracePointSets source)
		{
			_PointSets = new CaTankTracePointSet[source._PointSets == null ? 0 : source._PointSets.Length];
			for (int i = 0; i < _PointSets.Length; i++)
			{
				_PointSets[i] = source._PointSets[i] == null ? null : (CaTankTracePointSet)source._PointSets[i].Clone();
			}
		}

		public CaTankTracePointSet[] PointSets
		{
			get { return _PointSets; }
			set { _PointSets = value; }
		}

		public virtual object Clone()
		{
			return new CaTankTracePointSets(this);
		}
	}
}
