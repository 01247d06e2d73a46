/*
 * Base view model for layers that show tank traces. It gathers the tank traces of every record
 * added to the model's record set into one list, and empties that list when the records are
 * cleared. Both changes are announced through TankTraceSetChanged. Subclasses read the list and
 * pick per-trace colors, falling back to a shared monochrome color. Dispose detaches from the
 * record set and drops the list, after which TankTraces is null.
 */
using System;
using System.Collections;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	
	public class TtTankTraceLayerViewModel : BaseLayerViewModel
	{
		
		
		
		private TtTankTraceLayerViewModelTankTraceSetChanged TankTraceSetChangedEvent;
		
		/// <summary>
		/// Color that GetColor returns when no trace supplies one; subclasses expose and set it as
		/// their monochrome color.
		/// </summary>
		protected Color monochromeColor = Color.Black;
		
		/// <summary>
		/// Traces of all added records, in order of arrival; null after Dispose.
		/// </summary>
		protected ArrayList tankTraces;
		
		
		
		public TtTankTraceLayerViewModel(string uniqueId, TtContentViewModel parent) : base(uniqueId, ((BaseContentViewModel) (parent)))
		{
			this.Model.Content.RecordSet.RecordAdded += new RecordSetModelRecordAddedHandler(this.HandleRecordAdded);
			this.Model.Content.RecordSet.RecordsCleared += new RecordSetModelRecordsClearedHandler(this.HandleRecordsCleared);
			this.tankTraces = new ArrayList();
		}
		
		
		/// <summary>
		/// The copy gets a new list holding the same trace objects as the source, so later
		/// additions to either list do not show in the other.
		/// </summary>
		public TtTankTraceLayerViewModel(TtContentViewModel parent, TtTankTraceLayerViewModel source) : base(((BaseContentViewModel) (parent)), ((BaseLayerViewModel) (source)))
		{
			this.Model.Content.RecordSet.RecordAdded += new RecordSetModelRecordAddedHandler(this.HandleRecordAdded);
			this.Model.Content.RecordSet.RecordsCleared += new RecordSetModelRecordsClearedHandler(this.HandleRecordsCleared);
			this.monochromeColor = source.monochromeColor;
			this.tankTraces = (source.tankTraces != null) ? new ArrayList(source.tankTraces) : new ArrayList();
		}
		
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((base.Model != null))
				{
					this.Model.Content.RecordSet.RecordAdded -= new RecordSetModelRecordAddedHandler(this.HandleRecordAdded);
					this.Model.Content.RecordSet.RecordsCleared -= new RecordSetModelRecordsClearedHandler(this.HandleRecordsCleared);
				}
				this.ClearTankTraces();
			}
			base.Dispose(disposing);
		}
		
		
		/// <summary>
		/// Leaves the list null; HandleRecordsCleared replaces it right after, but Dispose does
		/// not.
		/// </summary>
		private void ClearTankTraces()
		{
			if ((this.tankTraces != null))
			{
				this.tankTraces.Clear();
				this.tankTraces = null;
			}
		}
		
		
		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtTankTraceLayerViewModel(((TtContentViewModel) (parent)), this);
		}
		
		
		
		public ModelRoot Model
		{
			get
			{
				return ((ModelRoot) (base.Model));
			}
		}
		
		
		
		/// <summary>
		/// Appends the record's traces and then raises TankTraceSetChanged whenever the list is
		/// non-empty, even if this record added none. A record without traces on an empty list
		/// raises nothing.
		/// </summary>
		protected virtual void HandleRecordAdded(RecordSetModel sender, RecordModel record)
		{
			if ((record.TankTraces != null))
			{
				this.tankTraces.AddRange(record.TankTraces);
			}
			if ((this.tankTraces != null) && (this.tankTraces.Count != 0))
			{
				this.OnTankTraceSetChanged();
			}
		}
		
		
		/// <summary>
		/// Always raises TankTraceSetChanged, even when the list was already empty.
		/// </summary>
		protected virtual void HandleRecordsCleared(RecordSetModel sender, bool keptCurrent)
		{
			this.ClearTankTraces();
			this.tankTraces = new ArrayList();
			this.OnTankTraceSetChanged();
		}
		
		
		
		public ScaleManager ScaleManager
		{
			get
			{
				return ((ScaleManager) (base.ScaleManager));
			}
		}
		
		
		
		public event TtTankTraceLayerViewModelTankTraceSetChanged TankTraceSetChanged
		{
			add
			{
				TtTankTraceLayerViewModelTankTraceSetChanged handler;
				TtTankTraceLayerViewModelTankTraceSetChanged handler2 = this.TankTraceSetChangedEvent;
				do
				{
					handler = handler2;
					TtTankTraceLayerViewModelTankTraceSetChanged value2 = ((TtTankTraceLayerViewModelTankTraceSetChanged) (System.Delegate.Combine(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.TankTraceSetChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
			remove
			{
				TtTankTraceLayerViewModelTankTraceSetChanged handler;
				TtTankTraceLayerViewModelTankTraceSetChanged handler2 = this.TankTraceSetChangedEvent;
				do
				{
					handler = handler2;
					TtTankTraceLayerViewModelTankTraceSetChanged value2 = ((TtTankTraceLayerViewModelTankTraceSetChanged) (System.Delegate.Remove(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.TankTraceSetChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
		}
		
		
		public ArrayList TankTraces
		{
			get
			{
				return tankTraces;
			}
		}
		
		
		/// <summary>
		/// Equals the number of traces in the list.
		/// </summary>
		public int NumberTankTraceLineJobs
		{
			get
			{
				return tankTraces.Count;
			}
		}
		
		
		protected virtual void OnTankTraceSetChanged()
		{
			if ((this.TankTraceSetChangedEvent != null))
			{
				this.TankTraceSetChangedEvent(this);
			}
		}
		
		#region public interface

		/// <summary>
		/// Example: with two traces, index 1 gives the color from the second trace's description.
		/// Index 5, or an entry that is not a TankTraceModel, gives monochromeColor.
		/// </summary>
		public Color GetColor(int indexTankTrace)
		{
			Color color = monochromeColor;
			if (tankTraces != null && tankTraces.Count > indexTankTrace)
			{
				TankTraceModel tt = tankTraces[indexTankTrace] as TankTraceModel;
				if (tt != null)
				{
					color = tt.Description.Color;
				}
			}
			return color;
		}
		#endregion
	}
}
