using System;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// The points of the tank trace of one target as read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTracePointSet : ICloneable
	{
		public virtual object Clone()
		{
			return MemberwiseClone();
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
