using System;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Interfaces
{
	/// <summary>
	/// A curve as the communication adapter reads it from the device: raw bytes or decoded samples,
	/// with its x range, units and quality.
	/// </summary>
	public interface ICaCurve : ICloneable
	{
		/// <summary>
		/// Raw sample bytes as received (null once decoded).
		/// </summary>
		byte[] RawData
		{
			get;
		}

		CaCurveQuality Quality
		{
			get;
			set;
		}

		CaCurveDataType DataType
		{
			get;
		}

		/// <summary>
		/// Number of samples.
		/// </summary>
		int Count
		{
			get;
		}

		float XMin
		{
			get;
			set;
		}

		float XMax
		{
			get;
			set;
		}

		ushort XUnit
		{
			get;
			set;
		}

		float Resolution
		{
			get;
			set;
		}

		void GetPoint(int index, out float x, out float y);

		void SetPoint(int index, float x, float y);

		void Dispose();
	}
}
