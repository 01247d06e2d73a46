/*
 * Holds tank trace data read from the device: CaTankTrace keeps one target's line fields (entry
 * counts, offsets, slopes, position range), and CaTankTraces wraps an array of them with the level
 * distance, multi-echo position, reliable count and parameter path strings. The copy constructor,
 * which Clone calls, clones each trace, so a copy shares no trace objects with its source; the
 * strings are shared as references. Equality compares the traces one by one through
 * CaTankTrace.Equals.
 */
using System;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// One tank trace (the trace of one target) as read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTrace : ICloneable
	{
		public ushort EntryCount;
		public float MaxPosMm;
		public float MinPosMm;
		public float Offset;
		public float Slope;
		public ushort StEntryCount;
		public float StOffset;
		public float StSlope;
		public PrireLin.DataTypes.Enumerations.CaTargetType TargetType;

		public virtual object Clone()
		{
			// MemberwiseClone is enough here because every field is a number or an enum, so the
			// copy is independent of the source.
			return MemberwiseClone();
		}

		public override bool Equals(object obj)
		{
			CaTankTrace other = obj as CaTankTrace;
			// The exact type check keeps a derived trace from equalling a base one. The float
			// fields compare with Equals, so NaN equals NaN, which == would not give.
			return other != null && other.GetType() == GetType()
				&& EntryCount == other.EntryCount && MaxPosMm.Equals(other.MaxPosMm) && MinPosMm.Equals(other.MinPosMm)
				&& Offset.Equals(other.Offset) && Slope.Equals(other.Slope) && StEntryCount == other.StEntryCount
				&& StOffset.Equals(other.StOffset) && StSlope.Equals(other.StSlope) && TargetType == other.TargetType;
		}

		public override int GetHashCode()
		{
			// Uses only fields that Equals also compares, so equal traces hash alike; for example
			// EntryCount 5 with Bottom (2) gives 5 ^ 2 = 7.
			return EntryCount ^ (int)TargetType;
		}
	}

	/// <summary>
	/// The tank traces read from the device.
	/// </summary>
	[Serializable]
	public class CaTankTraces : ICloneable
	{
		protected CaTankTrace[] _TankTraces;

		public float MaxLevelDistFromTtMm;
		public float MultiEchoPosMmValue;
		public byte ReliableCount;
		public string ParameterPathAmplitudeGateWindowSize;
		public string ParameterPathPositionGateWindowSize;
		public string ParameterPathBottomMrk;
		public string ParameterPathLevelMrk;
		public string ParameterPathTTStatus;
		public string ParameterTTStatusNotActiveEnumValue;

		public CaTankTraces()
		{
			_TankTraces = new CaTankTrace[0];
		}

		public CaTankTraces(CaTankTraces source)
		{
			// A null source array becomes an empty one; null entries stay null, and every other
			// entry is cloned.
			_TankTraces = new CaTankTrace[source._TankTraces == null ? 0 : source._TankTraces.Length];
			for (int i = 0; i < _TankTraces.Length; i++)
			{
				_TankTraces[i] = source._TankTraces[i] == null ? null : (CaTankTrace)source._TankTraces[i].Clone();
			}
			MaxLevelDistFromTtMm = source.MaxLevelDistFromTtMm;
			MultiEchoPosMmValue = source.MultiEchoPosMmValue;
			ReliableCount = source.ReliableCount;
			ParameterPathAmplitudeGateWindowSize = source.ParameterPathAmplitudeGateWindowSize;
			ParameterPathPositionGateWindowSize = source.ParameterPathPositionGateWindowSize;
			ParameterPathBottomMrk = source.ParameterPathBottomMrk;
			ParameterPathLevelMrk = source.ParameterPathLevelMrk;
			ParameterPathTTStatus = source.ParameterPathTTStatus;
			ParameterTTStatusNotActiveEnumValue = source.ParameterTTStatusNotActiveEnumValue;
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
			// Two null arrays count as equal; a null and a non-null array do not.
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
				// object.Equals handles a null entry on either side before it calls
				// CaTankTrace.Equals.
				if (!object.Equals(_TankTraces[i], other._TankTraces[i]))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			// Only the length is used, and equal containers always have equal lengths, so they
			// hash alike.
			return _TankTraces == null ? 0 : _TankTraces.Length;
		}
	}
}
