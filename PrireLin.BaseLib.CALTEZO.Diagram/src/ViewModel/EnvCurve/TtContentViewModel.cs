/*
 * Keeps the view-model state for a tank trace diagram's content area. It builds four layers (grid,
 * tank trace lines, tank trace points and cursors) and looks them up by id. It also follows the
 * current record of the model's record set. On each change of that record it recomputes the fill
 * level range and takes the record's tank trace info text. FillLevelsChanged fires only when
 * availability or either bound differs from the stored values.
 */
using System;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.ViewModel;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve
{
	public class TtContentViewModel : ContentViewModel
	{
		
		
		/// <summary>
		/// Id under which the cursor layer is added and looked up; the other layers take their ids
		/// from their own classes.
		/// </summary>
		public const string CursorLayerId = ".Cursors";
		
		
		
		private TtContentViewModelFillLevelsChangedHandler FillLevelsChangedEvent;
		
		/// <summary>
		/// Last fill level state that UpdateFillLevels compares against; both bounds are 0 while no
		/// levels are available.
		/// </summary>
		protected bool _FillLevelsAvailable;
		
		protected float _MinFillLevel;
		
		protected float _MaxFillLevel;
		
		private string tankTraceInfoText;
		
		
		
		/// <summary>
		/// Fill levels are read before the record handler is attached. No FillLevelsChanged handler
		/// can exist yet, so this only sets the stored values.
		/// </summary>
		public TtContentViewModel(TtSectionViewModel parent) : base((SectionViewModel) (parent))
		{
			this.UpdateFillLevels();
			this.Model.Content.RecordSet.CurrentRecordChanged += new RecordSetModelCurrentRecordChangedHandler(this.HandleCurrentRecordChanged);
			this.tankTraceInfoText = string.Empty;
		}
		
		
		public TtContentViewModel(TtSectionViewModel parent, TtContentViewModel source) : base((SectionViewModel) (parent), (ContentViewModel) (source))
		{
			this.UpdateFillLevels();
			this.Model.Content.RecordSet.CurrentRecordChanged += new RecordSetModelCurrentRecordChangedHandler(this.HandleCurrentRecordChanged);
			this.tankTraceInfoText = string.Empty;
		}
		
		
		/// <summary>
		/// Removing a new delegate instance works because delegates compare equal by target and
		/// method; the Model check skips this once the model is gone.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.Model != null))
			{
				this.Model.Content.RecordSet.CurrentRecordChanged -= new RecordSetModelCurrentRecordChangedHandler(this.HandleCurrentRecordChanged);
			}
			base.Dispose(disposing);
		}
		
		
		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new TtContentViewModel((TtSectionViewModel) (parent), this);
		}
		
		
		
		/// <summary>
		/// Each layer property looks the layer up by the id it was added with in BuildInitialLayers
		/// and casts it to that layer's type.
		/// </summary>
		public TtTankTraceLineLayerViewModel TankTraceLineLayer
		{
			get
			{
				return ((TtTankTraceLineLayerViewModel) (base.LookupLayer(TtTankTraceLineLayerViewModel.LayerId)));
			}
		}
		
		
		public TtTankTracePointLayerViewModel TankTracePointLayer
		{
			get
			{
				return ((TtTankTracePointLayerViewModel) (base.LookupLayer(TtTankTracePointLayerViewModel.LayerId)));
			}
		}
		
		
		public BaseCursorLayerViewModel CursorLayer
		{
			get
			{
				return ((BaseCursorLayerViewModel) (base.LookupLayer(TtContentViewModel.CursorLayerId)));
			}
		}
		
		
		
		/// <summary>
		/// Adds the layers at positions 0 to 3 in this order, each visible from the start; the
		/// cursor layer gets CursorLayerId, the others their own LayerId.
		/// </summary>
		protected override void BuildInitialLayers()
		{
			TtGridLayerViewModel gridLayer = new TtGridLayerViewModel(this);
			gridLayer.IsVisible = true;
			base.AddLayer(0, gridLayer);
			TtTankTraceLineLayerViewModel lineLayer = new TtTankTraceLineLayerViewModel(this);
			lineLayer.IsVisible = true;
			base.AddLayer(1, lineLayer);
			TtTankTracePointLayerViewModel pointLayer = new TtTankTracePointLayerViewModel(this);
			pointLayer.IsVisible = true;
			base.AddLayer(2, pointLayer);
			BaseCursorLayerViewModel cursorLayer = new BaseCursorLayerViewModel(TtContentViewModel.CursorLayerId, this);
			cursorLayer.IsVisible = true;
			base.AddLayer(3, cursorLayer);
		}
		
		
		
		/// <summary>
		/// Adds and removes handlers without a lock: each pass works on a snapshot and retries when
		/// CompareExchange finds that another thread changed the field in between.
		/// </summary>
		public event TtContentViewModelFillLevelsChangedHandler FillLevelsChanged
		{
			add
			{
				TtContentViewModelFillLevelsChangedHandler handler;
				TtContentViewModelFillLevelsChangedHandler handler2 = this.FillLevelsChangedEvent;
				do
				{
					handler = handler2;
					TtContentViewModelFillLevelsChangedHandler value2 = ((TtContentViewModelFillLevelsChangedHandler) (System.Delegate.Combine(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.FillLevelsChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
			remove
			{
				TtContentViewModelFillLevelsChangedHandler handler;
				TtContentViewModelFillLevelsChangedHandler handler2 = this.FillLevelsChangedEvent;
				do
				{
					handler = handler2;
					TtContentViewModelFillLevelsChangedHandler value2 = ((TtContentViewModelFillLevelsChangedHandler) (System.Delegate.Remove(handler, value)));
					handler2 = System.Threading.Interlocked.CompareExchange(ref this.FillLevelsChangedEvent, value2, handler);
				}
				while ((handler2 != handler));
			}
		}
		
		
		
		public bool FillLevelsAvailable
		{
			get
			{
				return this._FillLevelsAvailable;
			}
		}
		
		
		public float MinFillLevel
		{
			get
			{
				return this._MinFillLevel;
			}
		}
		
		
		public float MaxFillLevel
		{
			get
			{
				return this._MaxFillLevel;
			}
		}
		
		
		public BaseScale FillLevelScale
		{
			get
			{
				return this.ScaleManager.LevelScale;
			}
		}
		
		
		public string TankTraceInfoText
		{
			get
			{
				return this.tankTraceInfoText;
			}
		}
		
		
		
		/// <summary>
		/// Example: with stored (true, 2, 8), a record giving (true, 2, 9) updates the fields and
		/// fires FillLevelsChanged, while a record giving (true, 2, 8) again fires nothing.
		/// </summary>
		protected virtual void UpdateFillLevels()
		{
			bool fillLevelsAvailable;
			float minFillLevel;
			float maxFillLevel;
			fillLevelsAvailable = this.DetermineFillLevels(out minFillLevel, out maxFillLevel);
			if (((fillLevelsAvailable == this._FillLevelsAvailable) && (minFillLevel == this._MinFillLevel)) && (maxFillLevel == this._MaxFillLevel))
			{
				return;
			}
			this._FillLevelsAvailable = fillLevelsAvailable;
			this._MinFillLevel = minFillLevel;
			this._MaxFillLevel = maxFillLevel;
			this.OnFillLevelsChanged();
		}
		
		
		/// <summary>
		/// Uses the current record's bounds only when a record exists and marks its fill levels
		/// valid; otherwise it reports unavailable with both bounds 0.
		/// </summary>
		protected virtual bool DetermineFillLevels(out float minFillLevel, out float maxFillLevel)
		{
			RecordModel record = this.Model.Content.RecordSet.CurrentRecord;
			bool available = (record != null) && record.FillLevelsValid;
			if (available)
			{
				minFillLevel = record.MinFillLevel;
				maxFillLevel = record.MaxFillLevel;
			}
			else
			{
				minFillLevel = 0;
				maxFillLevel = 0;
			}
			return available;
		}
		
		
		protected virtual void OnFillLevelsChanged()
		{
			if ((this.FillLevelsChangedEvent != null))
			{
				this.FillLevelsChangedEvent(this);
			}
		}
		
		
		
		/// <summary>
		/// Fill levels are updated first, so they still change if reading the info text throws. Any
		/// exception is discarded and the previous text stays, for example when the current record
		/// is null.
		/// </summary>
		protected virtual void HandleCurrentRecordChanged(RecordSetModel sender)
		{
			try
			{
				this.UpdateFillLevels();
				this.tankTraceInfoText = Model.Content.RecordSet.CurrentRecord.TankTraceInformation;
			}
			catch (Exception)
			{
			}
		}
	}
}
