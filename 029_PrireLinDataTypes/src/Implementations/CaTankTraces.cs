using System;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// One tank trace (the trace of one target) as read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTrace : ICloneable
	{
		public virtual object Clone()
		{
			return MemberwiseClone();
		}
	}

	/// <summary>
	/// The tank traces read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTraces : ICloneable
	{
		protected CaTankTrace[] _TankTraces;

		public CaTankTraces()
		{
			_TankTraces = new CaTankTrace[0];
		}

		public CaTankTraces(CaTankTraces source)
		{
			_TankTraces = new CaTankTrace[source._TankTraces == null ? 0 : source._TankTraces.Length];
			for (int i = 0; i < _TankTraces.Length; i++)
			{
				_TankTraces[i] = source._TankTraces[i] == null ? null : (CaTankTrace)source._TankTraces[i].Clone();
			}
		}

		public CaTankTrace[] TankTraces
		{
			get { return _TankTraces; }
			set { _TankTraces = value; }
		}

		public virtual object Clone()
		{
			return new CaTankTraces(this);
		}

		public override bool Equals(object obj)
		{
			CaTankTraces other = obj as CaTankTraces;
			if (other == null || other.GetType() != GetType())
			{
				return false;
			}
			if (_TankTraces == null || other._TankTraces == null)
			{
				return _TankTraces == other._TankTraces;
			}
			if (_TankTraces.Length != other._TankTraces.Length)
			{
				return false;
			}
			for (int i = 0; i < _TankTraces.Length; i++)
			{
				if (!object.Equals(_TankTraces[i], other._TankTraces[i]))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			return _TankTraces == null ? 0 : _TankTraces.Length;
		}
	}
}
