using System;
using System.Collections;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.Data;
using PrireLin.ResultTypes.Interfaces;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	/// <summary>
	/// Converts the curves, tank traces and markers of a record into the data the curve diagram draws.
	/// </summary>
	public static class DataTypeConverter
	{
		/// <summary>
		/// The curves of the record (null for a null record), in the order the record lists them.
		/// </summary>
		public static CurveData[] ConvertRecordToCurve(IRecord record)
		{
			if (record == null)
			{
				return null;
			}
			ICollection curves = record.UICurves;
			if (curves == null && record.Curves != null)
			{
				curves = record.Curves.Values;
			}
			ArrayList result = new ArrayList();
			if (curves != null)
			{
				foreach (ICurve curve in curves)
				{
					if (curve != null)
					{
						result.Add(new CurveData(curve.UniqueId, ToPoints(curve.Points1), ToPoints(curve.Points2)));
					}
				}
			}
			return (CurveData[])result.ToArray(typeof(CurveData));
		}

		/// <summary>
		/// The tank traces of the record, or null when it holds none; <paramref name="fillLevelsValid"/> tells
		/// whether the fill levels of the trace set are valid.
		/// </summary>
		public static TankTraceData[] ConvertRecordToTankTrace(IRecord record, out bool fillLevelsValid)
		{
			fillLevelsValid = false;
			if (record == null || record.UITankTraceSet == null || record.UITankTraceSet.TankTraces == null
				|| record.UITankTraceSet.TankTraces.Count == 0)
			{
				return null;
			}
			ITankTraceSet set = record.UITankTraceSet;
			fillLevelsValid = set.FillLevelsValid;
			ArrayList result = new ArrayList();
			foreach (ITankTrace trace in set.TankTraces.Values)
			{
				if (trace != null)
				{
					PointF[] points = ToPoints(trace.Points);
					float offset = trace.HasLine ? trace.Offset : 0f;
					float slope = trace.HasLine ? trace.Slope : 0f;
					result.Add(new TankTraceData(trace.TargetId, offset, slope, points, offset, slope,
						trace.MaxPosMm, trace.MinPosMm, (ushort)points.Length, (ushort)points.Length));
				}
			}
			return (TankTraceData[])result.ToArray(typeof(TankTraceData));
		}

		/// <summary>
		/// The markers of the record (an empty array when it holds none).
		/// </summary>
		public static MarkerData[] ConvertRecordToMarker(IRecord record)
		{
			ICollection markers = record == null ? null : record.UIMarkers;
			if (markers == null && record != null && record.Markers != null)
			{
				markers = record.Markers.Values;
			}
			ArrayList result = new ArrayList();
			if (markers != null)
			{
				foreach (IMarker marker in markers)
				{
					if (marker != null)
					{
						PointF value = new PointF(marker.XValue, marker.YValue);
						result.Add(new MarkerData(marker.UniqueId, value, marker.GateWidth, marker.GateHeight));
					}
				}
			}
			return (MarkerData[])result.ToArray(typeof(MarkerData));
		}

		/// <summary>
		/// The points of a point list (PointF entries; other entries are skipped); an empty array for null.
		/// </summary>
		public static PointF[] ToPoints(ArrayList points)
		{
			if (points == null)
			{
				return new PointF[0];
			}
			ArrayList result = new ArrayList(points.Count);
			foreach (object point in points)
			{
				if (point is PointF)
				{
					result.Add(point);
				}
			}
			return (PointF[])result.ToArray(typeof(PointF));
		}
	}
}
