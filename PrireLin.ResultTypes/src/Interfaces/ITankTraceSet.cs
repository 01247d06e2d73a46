using System;
using System.Collections;

namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// The tank traces of a record together with their levels and read errors.
	/// </summary>
	public interface ITankTraceSet
	{
		/// <summary>
		/// Error of reading the tank trace lines, or null.
		/// </summary>
		Exception UILinesError
		{
			get;
		}

		/// <summary>
		/// Error of reading the tank trace points, or null.
		/// </summary>
		Exception UIPointsError
		{
			get;
		}

		bool FillLevelsValid
		{
			get;
		}

		float MaxLevelDistFromTtMm
		{
			get;
		}

		float TankBottomPosValue
		{
			get;
		}

		float CurrentPosValue
		{
			get;
		}

		float MultiEchoPosMmValue
		{
			get;
		}

		byte ReliableCount
		{
			get;
		}

		/// <summary>
		/// The tank traces, keyed by target id.
		/// </summary>
		Hashtable TankTraces
		{
			get;
		}

		IParameter UIAmplitudeGateWindowSize
		{
			get;
		}

		IParameter UIPositionGateWindowSize
		{
			get;
		}
	}
}
