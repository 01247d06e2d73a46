using System.Collections;

namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// One record of an envelope curve data set: info, parameters, curves, markers and tank traces.
	/// </summary>
	public interface IRecord
	{
		RecordType UIType
		{
			get;
		}

		uint SeqIndex
		{
			get;
		}

		uint SeqNumber
		{
			get;
		}

		string SpecialId
		{
			get;
		}

		IRecordInfo UIInfo
		{
			get;
		}

		/// <summary>
		/// All parameters, keyed by unique id.
		/// </summary>
		Hashtable Parameters
		{
			get;
		}

		IParameter[] UICustomParameters
		{
			get;
		}

		/// <summary>
		/// All curves, keyed by unique id.
		/// </summary>
		Hashtable Curves
		{
			get;
		}

		/// <summary>
		/// All markers, keyed by unique id.
		/// </summary>
		Hashtable Markers
		{
			get;
		}

		ITankTraceSet UITankTraceSet
		{
			get;
		}

		ICurve[] UICurves
		{
			get;
		}

		IMarker[] UIMarkers
		{
			get;
		}

		string TankTraceInformation
		{
			get;
		}
	}
}
