using System;

namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// Header data of a record: device, time and axis ranges.
	/// </summary>
	public interface IRecordInfo
	{
		string DeviceName
		{
			get;
		}

		string TagName
		{
			get;
		}

		string SerialNumber
		{
			get;
		}

		string State
		{
			get;
		}

		string RefCurveTimeStampString
		{
			get;
		}

		string Comment
		{
			get;
		}

		DateTime TimeStamp
		{
			get;
		}

		float Resolution
		{
			get;
		}

		float XMin
		{
			get;
		}

		float XMax
		{
			get;
		}

		string XUnit
		{
			get;
		}

		float YMin
		{
			get;
		}

		float YMax
		{
			get;
		}
	}
}
