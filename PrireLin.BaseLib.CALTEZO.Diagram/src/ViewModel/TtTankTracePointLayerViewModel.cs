/*
 * Layer view model that marks each tank trace's points with a symbol. GetPointData hands a view
 * the trace's points and the symbol shape from its description. SymbolsChanged reports whether the
 * symbol color or the symbol extent changed. The monochrome color is the base class field that
 * GetColor also falls back to.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;

using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;
namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	
	public class TtTankTracePointLayerViewModel : TtTankTraceLayerViewModel
	{
		
		/// <summary>
		/// Id used when the content view model adds and looks up this layer.
		/// </summary>
		public const string LayerId = ".TankTracePoint";
		
		/// <summary>
		/// Property names passed to SymbolsChanged.
		/// </summary>
		public const string SymbolPropertyColor = "Color";
		
		public const string SymbolPropertyExtent = "Extent";
		
		
		
		private TtTankTracePointLayerViewModelSymbolsChangedHandler SymbolsChangedEvent;
		
		/// <summary>
		/// Symbol size, 1 by default; no range is enforced when it is set.
		/// </summary>
		protected float _SymbolExtent = 1;
		
		
		
		public TtTankTracePointLayerViewModel(TtContentViewModel parent) : base(TtTankTracePointLayerViewModel.LayerId, parent)
		{
		}
		
		
		/// <summary>
		/// The base copy constructor copies the trace list and monochrome color; only the extent is
		/// copied here.
		/// </summary>
		public TtTankTracePointLayerViewModel(TtContentViewModel parent, TtTankTracePointLayerViewModel source) : base(parent, ((TtTankTraceLayerViewModel) (source)))
		{
			this._SymbolExtent = source._SymbolExtent;
		}
		

		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		
		
		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtTankTracePointLayerViewModel(((TtContentViewModel) (parent)), this);
		}
		
		
		
		/// <summary>
		/// After the base class adapts, raises SymbolsChanged with the color property.
		/// </summary>
		protected override void AdaptToMonochrome()
		{
			base.AdaptToMonochrome();
			this.OnSymbolsChanged(TtTankTracePointLayerViewModel.SymbolPropertyColor);
		}
		
		
		public event TtTankTracePointLayerViewModelSymbolsChangedHandler SymbolsChanged
		{
			add
			{
				TtTankTracePointLayerViewModelSymbolsChangedHandler handler;
				TtTankTracePointLayerViewModelSymbolsChangedHandler handler2 = this.SymbolsChangedEvent;
				do
				{
					handler = handler2;
					TtTankTracePointLayerViewModelSymbolsChangedHandler value2 = ((TtTankTracePointLayerViewModelSymbolsChangedHandler) (System.Delegate.Combine(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.SymbolsChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
			remove
			{
				TtTankTracePointLayerViewModelSymbolsChangedHandler handler;
				TtTankTracePointLayerViewModelSymbolsChangedHandler handler2 = this.SymbolsChangedEvent;
				do
				{
					handler = handler2;
					TtTankTracePointLayerViewModelSymbolsChangedHandler value2 = ((TtTankTracePointLayerViewModelSymbolsChangedHandler) (System.Delegate.Remove(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.SymbolsChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
		}
		
		
		public Color MonochromeSymbolColor
		{
			get
			{
				return this.monochromeColor;
			}
			// Unlike the line layer, raises SymbolsChanged on every real color change, whether or
			// not monochrome mode is on.
			set
			{
				if ((value == this.monochromeColor))
				{
					return;
				}
				this.monochromeColor = value;
				this.OnSymbolsChanged(TtTankTracePointLayerViewModel.SymbolPropertyColor);
			}
		}
		
		
		public float SymbolExtent
		{
			get
			{
				return this._SymbolExtent;
			}
			// Uses exact float comparison. Setting the current value raises nothing. Any other
			// value, including 0 or a negative one, is stored and raises SymbolsChanged with the
			// extent property.
			set
			{
				if ((value == this._SymbolExtent))
				{
					return;
				}
				this._SymbolExtent = value;
				this.OnSymbolsChanged(TtTankTracePointLayerViewModel.SymbolPropertyExtent);
			}
		}
		
		
		/// <summary>
		/// Gets the points of one tank trace (curve coordinates: X echo, Y level) and the symbol to
		/// mark them with. An index past the end, an entry that is not a TankTraceModel or a
		/// disposed layer give a null array and no symbol.
		/// </summary>
		public void GetPointData(int indexTankTrace, out PointF[] pointArr,
			out PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape symbolShape)
		{
			pointArr = null;
			symbolShape = PrireLin.BaseLib.CALTEZO.DiagramBase.Common.SymbolShape.None;
			if (tankTraces == null || indexTankTrace < 0 || indexTankTrace >= tankTraces.Count)
				return;
			PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content.TankTraceModel tankTrace =
				tankTraces[indexTankTrace] as PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content.TankTraceModel;
			if (tankTrace == null)
				return;
			pointArr = tankTrace.Points;
			symbolShape = tankTrace.Description.Symbol;
		}


		/// <summary>
		/// Raised with SymbolPropertyColor or SymbolPropertyExtent; nothing happens while no
		/// handler is attached.
		/// </summary>
		protected virtual void OnSymbolsChanged(string property)
		{
			if ((this.SymbolsChangedEvent != null))
			{
				this.SymbolsChangedEvent(this, property);
			}
		}
	}
}
