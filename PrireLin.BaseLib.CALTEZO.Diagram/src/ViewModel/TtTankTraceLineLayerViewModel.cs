/*
 * Layer view model that draws each tank trace as a straight line across the visible echo range.
 * FindBorderTankTracePoints evaluates the trace's slope and offset at both ends of that range.
 * GetLinePoints turns the result into one-segment arrays for the view. LinesChanged tells
 * listeners that the line color changed, on entering monochrome mode or when the monochrome color
 * changes while that mode is on.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	public class TtTankTraceLineLayerViewModel : TtTankTraceLayerViewModel
	{
		
		/// <summary>
		/// Id used when the content view model adds and looks up this layer.
		/// </summary>
		public const string LayerId = ".TankTraceLine";
		
		/// <summary>
		/// Property name passed to LinesChanged for color changes.
		/// </summary>
		public const string LinePropertyColor = "Color";
		
		private TtTankTraceLineLayerViewModelLinesChangedHandler LinesChangedEvent;
		
		
		
		public TtTankTraceLineLayerViewModel(TtContentViewModel parent) : base(TtTankTraceLineLayerViewModel.LayerId, parent)
		{
		}
		
		
		/// <summary>
		/// The base copy constructor already takes the source's monochrome color and trace list.
		/// </summary>
		public TtTankTraceLineLayerViewModel(TtContentViewModel parent, TtTankTraceLineLayerViewModel source) : base(parent, ((TtTankTraceLayerViewModel) (source)))
		{
			base.monochromeColor = source.monochromeColor;
		}
		

		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		
		
		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtTankTraceLineLayerViewModel(((TtContentViewModel) (parent)), this);
		}
		
		
		
		/// <summary>
		/// After the base class adapts, raises LinesChanged with the color property.
		/// </summary>
		protected override void AdaptToMonochrome()
		{
			base.AdaptToMonochrome();
			this.OnLinesChanged(TtTankTraceLineLayerViewModel.LinePropertyColor);
		}
		
		
		public event TtTankTraceLineLayerViewModelLinesChangedHandler LinesChanged
		{
			add
			{
				TtTankTraceLineLayerViewModelLinesChangedHandler handler;
				TtTankTraceLineLayerViewModelLinesChangedHandler handler2 = this.LinesChangedEvent;
				do
				{
					handler = handler2;
					TtTankTraceLineLayerViewModelLinesChangedHandler value2 = ((TtTankTraceLineLayerViewModelLinesChangedHandler) (System.Delegate.Combine(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.LinesChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
			remove
			{
				TtTankTraceLineLayerViewModelLinesChangedHandler handler;
				TtTankTraceLineLayerViewModelLinesChangedHandler handler2 = this.LinesChangedEvent;
				do
				{
					handler = handler2;
					TtTankTraceLineLayerViewModelLinesChangedHandler value2 = ((TtTankTraceLineLayerViewModelLinesChangedHandler) (System.Delegate.Remove(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.LinesChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
		}
		
		
		/// <summary>
		/// The new color is always stored, but LinesChanged is raised only while
		/// Settings.Monochrome is on; setting the same color does nothing.
		/// </summary>
		public Color MonochromeLineColor
		{
			get
			{
				return this.monochromeColor;
			}
			set
			{
				if ((value == this.monochromeColor))
				{
					return;
				}
				this.monochromeColor = value;
				if (this.Settings.Monochrome)
				{
					this.OnLinesChanged(TtTankTraceLineLayerViewModel.LinePropertyColor);
				}
			}
		}
		
		
		
		/// <summary>
		/// Called from AdaptToMonochrome and from the MonochromeLineColor setter, both times with
		/// LinePropertyColor.
		/// </summary>
		protected virtual void OnLinesChanged(string property)
		{
			if ((this.LinesChangedEvent != null))
			{
				this.LinesChangedEvent(this, property);
			}
		}
		
		#region public interface

		/// <summary>
		/// Gets the line of one tank trace in curve coordinates: pointArr1[i] and pointArr2[i] are
		/// the ends of its i-th segment. The line runs over the visible echo range (see
		/// FindBorderTankTracePoints). An index past the end, an entry that is not a
		/// TankTraceModel or a disposed layer give null arrays.
		/// </summary>
		public void GetLinePoints(int indexTankTrace, out PointF[] pointArr1, out PointF[] pointArr2)
		{
			pointArr1 = null;
			pointArr2 = null;
			if (tankTraces == null || indexTankTrace < 0 || indexTankTrace >= tankTraces.Count)
				return;
			TankTraceModel tankTrace = tankTraces[indexTankTrace] as TankTraceModel;
			if (tankTrace == null)
				return;

			PointF leftBorder;
			PointF rightBorder;
			FindBorderTankTracePoints(tankTrace, out leftBorder, out rightBorder);
			// The border points are world coordinates; the caller converts curve coordinates, so
			// they are taken back first.
			pointArr1 = new PointF[] { new PointF(this.ScaleManager.EchoPosWorldToCurve(leftBorder.X),
				this.ScaleManager.EchoPosWorldToCurve(leftBorder.Y)) };
			// Each array holds a single point, so the line has one segment from the left border to
			// the right border.
			pointArr2 = new PointF[] { new PointF(this.ScaleManager.EchoPosWorldToCurve(rightBorder.X),
				this.ScaleManager.EchoPosWorldToCurve(rightBorder.Y)) };
		}
		#endregion

		#region protected and private methods
		/// <summary>
		/// The trace is a line in curve units, value = position * Slope + Offset. Each echo range
		/// bound is converted to curve units, the line is evaluated there, and the result is
		/// converted back with the echo conversion. Both X and Y of the border points use echo
		/// position conversions. Example, if both conversions leave values unchanged: Slope 2,
		/// Offset 1 and range 0 to 10 give left (0, 1) and right (10, 21).
		/// </summary>
		protected virtual void FindBorderTankTracePoints(TankTraceModel tankTrace,
			out PointF leftBorder, out PointF rightBorder)
		{
			// Setup border points
			ScaleRange echoRange = this.ScaleManager.EchoRange;
			float curveValue = 
				this.ScaleManager.EchoPosWorldToCurve(echoRange.Lower);
			float worldValue = curveValue * tankTrace.Slope + tankTrace.Offset;
			leftBorder = new PointF();
			leftBorder.X = echoRange.Lower;
			leftBorder.Y = this.ScaleManager.EchoPosCurveToWorld(worldValue);

			curveValue = 
				this.ScaleManager.EchoPosWorldToCurve(echoRange.Upper);
			worldValue = curveValue * tankTrace.Slope + tankTrace.Offset;
			rightBorder = new PointF();
			rightBorder.X = echoRange.Upper;
			rightBorder.Y = this.ScaleManager.EchoPosCurveToWorld(worldValue);
		}
		#endregion
	}
}
