using System;
using System.Collections;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.DiagramBase.DataModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Scales
{
	/// <summary>
	/// Scale manager of the envelope curve diagram. It owns three scales: the echo scale (distance,
	/// X of envelope curve and tank trace), the amplitude scale (Y of the envelope curve) and the
	/// level scale (Y of the tank trace).
	/// Curve data come in curve coordinates: distances (echo and level) in metres, amplitudes in
	/// the amplitude unit. World coordinates are what the scales show: distances in the echo or
	/// level unit of the scale, amplitudes unchanged. The *CurveToWorld / *WorldToCurve methods
	/// convert between the two.
	/// </summary>
	public class ScaleManager : BaseScaleManager
	{
		#region Constants

		public const string EchoScaleId = "Echo";
		public const string AmplitudeScaleId = "Amplitude";
		public const string LevelScaleId = "Level";

		public const string DefaultEchoUnit = "m";
		public const string DefaultAmplitudeUnit = "db";
		public const string DefaultLevelUnit = "m";

		#endregion

		#region Construction

		/// <summary>
		/// Creates the three scales with the default units, a range of 0 to 10 on each axis and a
		/// grid line every unit.
		/// </summary>
		public ScaleManager(ModelRoot model)
			: base(model)
		{
			AddScale(CreateScale(EchoScaleId, DefaultEchoUnit, new ScaleRange(0.0f, 10.0f)));
			AddScale(CreateScale(AmplitudeScaleId, DefaultAmplitudeUnit, new ScaleRange(0.0f, 10.0f)));
			AddScale(CreateScale(LevelScaleId, DefaultLevelUnit, new ScaleRange(0.0f, 10.0f)));
		}

		/// <summary>
		/// Copy constructor: the scales are cloned by the base class.
		/// </summary>
		public ScaleManager(BaseModelRoot model, ScaleManager source)
			: base(model, source)
		{
		}

		public override BaseScaleManager Clone(BaseModelRoot model)
		{
			return new ScaleManager(model, this);
		}

		protected virtual BaseScale CreateScale(string uniqueId, string unit, ScaleRange range)
		{
			BaseScale scale = new BaseScale(uniqueId);
			scale.Unit = unit;
			scale.Range = range;
			scale.Grid = new ScaleGrid(range.Lower, 1.0f);
			return scale;
		}

		/// <summary>
		/// Takes units and display range from the scale information; missing units keep the current
		/// ones. The change creates no undo entry and the undo stack is cleared.
		/// </summary>
		public virtual void LoadInformation(ScaleInformation scaleInfo)
		{
			Hashtable ranges = new Hashtable();
			ranges.Add(EchoScale, scaleInfo.DisplayRange.EchoRange);
			ranges.Add(AmplitudeScale, scaleInfo.DisplayRange.AmplitudeRange);
			ranges.Add(LevelScale, scaleInfo.DisplayRange.LevelRange);

			Hashtable units = new Hashtable();
			if (scaleInfo.EchoUnit != null)
				units.Add(EchoScale, scaleInfo.EchoUnit);
			if (scaleInfo.AmplitudeUnit != null)
				units.Add(AmplitudeScale, scaleInfo.AmplitudeUnit);
			if (scaleInfo.LevelUnit != null)
				units.Add(LevelScale, scaleInfo.LevelUnit);

			ChangeScales(ranges, new Hashtable(), units, false);
			ClearScaleUndoStack();
		}

		#endregion

		#region Scales

		public BaseScale EchoScale
		{
			get { return LookupScale(EchoScaleId); }
		}

		public BaseScale AmplitudeScale
		{
			get { return LookupScale(AmplitudeScaleId); }
		}

		public BaseScale LevelScale
		{
			get { return LookupScale(LevelScaleId); }
		}

		public ScaleRange EchoRange
		{
			get { return EchoScale.Range; }
		}

		public ScaleRange AmplitudeRange
		{
			get { return AmplitudeScale.Range; }
		}

		public ScaleRange LevelRange
		{
			get { return LevelScale.Range; }
		}

		public ScaleGrid EchoGrid
		{
			get { return EchoScale.Grid; }
		}

		public ScaleGrid AmplitudeGrid
		{
			get { return AmplitudeScale.Grid; }
		}

		public ScaleGrid LevelGrid
		{
			get { return LevelScale.Grid; }
		}

		/// <summary>
		/// Setting a unit changes only the unit (no range conversion, no undo entry); DiagramCore
		/// converts ranges and grids itself where a unit change needs it.
		/// </summary>
		public string EchoUnit
		{
			get { return EchoScale.Unit; }
			set { ChangeUnit(EchoScale, value, false); }
		}

		public string AmplitudeUnit
		{
			get { return AmplitudeScale.Unit; }
			set { ChangeUnit(AmplitudeScale, value, false); }
		}

		public string LevelUnit
		{
			get { return LevelScale.Unit; }
			set { ChangeUnit(LevelScale, value, false); }
		}

		#endregion

		#region Scale changes

		/// <summary>
		/// Changes the ranges of all three scales in one step.
		/// </summary>
		public virtual void ChangeRanges(ScaleRange echoRange, ScaleRange amplitudeRange, ScaleRange levelRange, bool createUndoEntry)
		{
			Hashtable ranges = new Hashtable();
			ranges.Add(EchoScale, echoRange);
			ranges.Add(AmplitudeScale, amplitudeRange);
			ranges.Add(LevelScale, levelRange);
			ChangeRanges(ranges, createUndoEntry);
		}

		/// <summary>
		/// Changes the ranges of the envelope curve scales (echo and amplitude) in one step.
		/// </summary>
		public virtual void ChangeEcRanges(ScaleRange echoRange, ScaleRange amplitudeRange, bool createUndoEntry)
		{
			Hashtable ranges = new Hashtable();
			ranges.Add(EchoScale, echoRange);
			ranges.Add(AmplitudeScale, amplitudeRange);
			ChangeRanges(ranges, createUndoEntry);
		}

		/// <summary>
		/// Changes the grids of all three scales in one step, without undo entry.
		/// </summary>
		public virtual void ChangeAllGrids(ScaleGrid echoGrid, ScaleGrid amplitudeGrid, ScaleGrid levelGrid)
		{
			Hashtable grids = new Hashtable();
			grids.Add(EchoScale, echoGrid);
			grids.Add(AmplitudeScale, amplitudeGrid);
			grids.Add(LevelScale, levelGrid);
			ChangeGrids(grids, false);
		}

		#endregion

		#region Distance units

		/// <summary>
		/// Metres per one of the given distance unit ("m", "km", "cm", "mm", "um", "nm", "pm", "A",
		/// "ft", "in", "yd", "mile"). Any other unit (null included) is not a distance unit and
		/// gives 1, so its values pass unchanged.
		/// </summary>
		public static float GetMeterPerDistanceUnit(string unit)
		{
			switch (unit)
			{
				case "m": return 1.0f;
				case "km": return 1000.0f;
				case "cm": return 0.01f;
				case "mm": return 0.001f;
				case "um": return 0.000001f;
				case "nm": return 0.000000001f;
				case "pm": return 0.000000000001f;
				case "A": return 0.0000000001f;
				case "ft": return 0.3048f;
				case "in": return 0.0254f;
				case "yd": return 0.9144f;
				case "mile": return 1609.344f;
				default: return 1.0f;
			}
		}

		public float PosDistanceUnitToMeter(string unit, float pos)
		{
			return pos * GetMeterPerDistanceUnit(unit);
		}

		public float PosMeterToDistanceUnit(string unit, float pos)
		{
			return pos / GetMeterPerDistanceUnit(unit);
		}

		public ScaleRange RangeDistanceUnitToMeter(string unit, ScaleRange range)
		{
			return new ScaleRange(PosDistanceUnitToMeter(unit, range.Lower), PosDistanceUnitToMeter(unit, range.Upper));
		}

		public ScaleRange RangeMeterToDistanceUnit(string unit, ScaleRange range)
		{
			return new ScaleRange(PosMeterToDistanceUnit(unit, range.Lower), PosMeterToDistanceUnit(unit, range.Upper));
		}

		public ScaleGrid GridDistanceUnitToMeter(string unit, ScaleGrid grid)
		{
			return new ScaleGrid(PosDistanceUnitToMeter(unit, grid.LinePos), PosDistanceUnitToMeter(unit, grid.LineDist));
		}

		public ScaleGrid GridMeterToDistanceUnit(string unit, ScaleGrid grid)
		{
			return new ScaleGrid(PosMeterToDistanceUnit(unit, grid.LinePos), PosMeterToDistanceUnit(unit, grid.LineDist));
		}

		#endregion

		#region Curve and world coordinates

		// echo: metres <-> echo unit

		public float EchoPosCurveToWorld(float curvePos)
		{
			return PosMeterToDistanceUnit(EchoUnit, curvePos);
		}

		public float EchoPosWorldToCurve(float worldPos)
		{
			return PosDistanceUnitToMeter(EchoUnit, worldPos);
		}

		public float EchoExtentCurveToWorld(float curveExtent)
		{
			return PosMeterToDistanceUnit(EchoUnit, curveExtent);
		}

		public ScaleRange EchoRangeCurveToWorld(ScaleRange curveRange)
		{
			return RangeMeterToDistanceUnit(EchoUnit, curveRange);
		}

		public ScaleRange EchoRangeWorldToCurve(ScaleRange worldRange)
		{
			return RangeDistanceUnitToMeter(EchoUnit, worldRange);
		}

		// amplitude: shown as it comes

		public float AmplitudePosCurveToWorld(float curvePos)
		{
			return curvePos;
		}

		public float AmplitudePosWorldToCurve(float worldPos)
		{
			return worldPos;
		}

		public float AmplitudeExtentCurveToWorld(float curveExtent)
		{
			return curveExtent;
		}

		// level: metres <-> level unit

		public float LevelPosCurveToWorld(float curvePos)
		{
			return PosMeterToDistanceUnit(LevelUnit, curvePos);
		}

		public float LevelPosWorldToCurve(float worldPos)
		{
			return PosDistanceUnitToMeter(LevelUnit, worldPos);
		}

		// points

		/// <summary>
		/// Envelope curve point: X echo, Y amplitude.
		/// </summary>
		public PointF EcPosCurveToWorld(PointF curvePos)
		{
			return new PointF(EchoPosCurveToWorld(curvePos.X), AmplitudePosCurveToWorld(curvePos.Y));
		}

		public PointF EcPosWorldToCurve(PointF worldPos)
		{
			return new PointF(EchoPosWorldToCurve(worldPos.X), AmplitudePosWorldToCurve(worldPos.Y));
		}

		/// <summary>
		/// Tank trace point: X echo, Y level.
		/// </summary>
		public PointF TtPosCurveToWorld(PointF curvePos)
		{
			return new PointF(EchoPosCurveToWorld(curvePos.X), LevelPosCurveToWorld(curvePos.Y));
		}

		public PointF TtPosWorldToCurve(PointF worldPos)
		{
			return new PointF(EchoPosWorldToCurve(worldPos.X), LevelPosWorldToCurve(worldPos.Y));
		}

		#endregion
	}
}
