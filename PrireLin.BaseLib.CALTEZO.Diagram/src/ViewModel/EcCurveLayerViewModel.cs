/*
 * Presents one curve description as a drawable diagram layer and raises events when the curves to
 * draw, the symbol curve or the line color change. A global description draws the single global
 * curve of the content. Otherwise the layer draws the description's curve from every record when
 * the display is overlapped, or from the current record only. Depending on IsGlobal, the layer
 * subscribes to either the global-curve events or the record-set events, and Dispose detaches the
 * same set. While a curve of this description is being edited, its Changed event is forwarded as
 * CurveDataChanged. All event handlers swallow exceptions. The line color is taken from a colored
 * or a monochrome value, depending on the monochrome setting.
 */
using System;
using System.Collections;
using System.Drawing;

using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;
using PrireLin.BaseLib.CALTEZO.Diagram.Model;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
    // ----------------------------------------------------------------

    public class EcCurveLayerViewModel : BaseLayerViewModel
    {
        // properties

        public const string CurveLinesPropertyColor = "Color";

        // attributes

        protected CurveDescriptionModel _CurveDescription;
        /// <summary>
        /// When true and the description is not global, the current record's curve becomes the
        /// symbol curve.
        /// </summary>
        protected bool _WithSymbols;
        protected CurveModel _SymbolCurve;
        protected Color _ColoredLineColor = Color.Black;
        protected Color _MonochromeLineColor = Color.Black;
        /// <summary>
        /// Effective color chosen by DetermineLineColor. It starts as the default Color, so the
        /// first UpdateLineColor normally assigns it and raises CurveLinesChanged.
        /// </summary>
        protected Color _LineColor;

        // construction and disposal

        public EcCurveLayerViewModel(EcContentViewModel parent, CurveDescriptionModel curveDesc) : base(curveDesc.UniqueId, parent)
        {
            _CurveDescription = curveDesc;
            _ColoredLineColor = curveDesc.Color;
            // In monochrome, band descriptions draw light gray and all other curves draw black.
            _MonochromeLineColor = curveDesc.IsBand ? Color.LightGray : Color.Black;
            _InfoTextColor = curveDesc.Color;
            // _CurveDescription must be assigned before these calls, because DetermineSymbolCurve
            // reads IsGlobal and the description.
            UpdateLineColor();
            UpdateSymbolCurve();
            // Global curves belong to the content rather than to records, so only one of the two
            // event groups is relevant. Dispose picks the same branch through IsGlobal.
            if (IsGlobal)
            {
                Model.Content.GlobalCurveAdded += new ContentModelGlobalCurveAddedHandler(HandleGlobalCurveAdded);
                Model.Content.GlobalCurvesCleared += new ContentModelGlobalCurvesClearedHandler(HandleGlobalCurvesCleared);
            }
            else
            {
                Model.Content.RecordSet.RecordAdded += new RecordSetModelRecordAddedHandler(HandleRecordAdded);
                Model.Content.RecordSet.RecordsCleared += new RecordSetModelRecordsClearedHandler(HandleRecordsCleared);
                Model.Content.RecordSet.CurrentRecordChanged += new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
            }
            // Editing events are needed in both cases, so that Changed can be attached to the
            // edited curve.
            Model.Content.CurveEditingBegun += new ContentModelCurveEditingBegun(HandleCurveEditingBegun);
            Model.Content.CurveEditingEnded += new ContentModelCurveEditingEnded(HandleCurveEditingEnded);
        }

        public EcCurveLayerViewModel(EcContentViewModel parent, EcCurveLayerViewModel source) : base(parent, source)
        {
            _ColoredLineColor = source._ColoredLineColor;
            _MonochromeLineColor = source._MonochromeLineColor;
            // Copied before UpdateSymbolCurve, so the clone's symbol curve is determined with the
            // source's setting.
            _WithSymbols = source._WithSymbols;
            // Resolved by UniqueId in this layer's own model, so a clone placed under another
            // model refers to that model's description. An ApplicationException is thrown if that
            // model lacks the description.
            _CurveDescription = this.Model.Description.LookupCurveDescription(source._CurveDescription.UniqueId);
            if (_CurveDescription == null)
                throw new ApplicationException(string.Format("Curve description {0} not available.", source._CurveDescription.UniqueId));
            UpdateLineColor();
            UpdateSymbolCurve();
            if (IsGlobal)
            {
                Model.Content.GlobalCurveAdded += new ContentModelGlobalCurveAddedHandler(HandleGlobalCurveAdded);
                Model.Content.GlobalCurvesCleared += new ContentModelGlobalCurvesClearedHandler(HandleGlobalCurvesCleared);
            }
            else
            {
                Model.Content.RecordSet.RecordAdded += new RecordSetModelRecordAddedHandler(HandleRecordAdded);
                Model.Content.RecordSet.RecordsCleared += new RecordSetModelRecordsClearedHandler(HandleRecordsCleared);
                Model.Content.RecordSet.CurrentRecordChanged += new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
            }
            Model.Content.CurveEditingBegun += new ContentModelCurveEditingBegun(HandleCurveEditingBegun);
            Model.Content.CurveEditingEnded += new ContentModelCurveEditingEnded(HandleCurveEditingEnded);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (IsGlobal)
                {
                    Model.Content.GlobalCurveAdded -= new ContentModelGlobalCurveAddedHandler(HandleGlobalCurveAdded);
                    Model.Content.GlobalCurvesCleared -= new ContentModelGlobalCurvesClearedHandler(HandleGlobalCurvesCleared);
                }
                else
                {
                    Model.Content.RecordSet.RecordAdded -= new RecordSetModelRecordAddedHandler(HandleRecordAdded);
                    Model.Content.RecordSet.RecordsCleared -= new RecordSetModelRecordsClearedHandler(HandleRecordsCleared);
                    Model.Content.RecordSet.CurrentRecordChanged -= new RecordSetModelCurrentRecordChangedHandler(HandleCurrentRecordChanged);
                }
                Model.Content.CurveEditingBegun -= new ContentModelCurveEditingBegun(HandleCurveEditingBegun);
                Model.Content.CurveEditingEnded -= new ContentModelCurveEditingEnded(HandleCurveEditingEnded);
            }

            base.Dispose(disposing);
        }

        public override ViewModelBase Clone(ViewModelBase parent)
        {
            return new EcCurveLayerViewModel((EcContentViewModel)parent, this);
        }

        // current context

        public new ModelRoot Model
        {
            get
            {
                return (ModelRoot)base.Model;
            }
        }

        // content changes

        protected virtual void HandleGlobalCurveAdded(ContentModel sender, CurveModel curve)
        {
            try
            {
                // Only the global curve of this layer's own description changes its curve set.
                if (_CurveDescription != curve.Description)
                    return;
                OnCurveSetChanged(curve);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleGlobalCurvesCleared(ContentModel sender)
        {
            try
            {
                // A null argument signals that the whole set changed, not that one curve was
                // added.
                OnCurveSetChanged(null);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleCurveEditingBegun(ContentModel sender, CurveModel curve)
        {
            try
            {
                // Each begun adds one Changed subscription and each ended removes one, so the two
                // must arrive in pairs for a given curve.
                if (curve.Description != _CurveDescription)
                    return;
                curve.Changed += new CurveModelChangedHandler(HandleCurveChanged);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleCurveEditingEnded(ContentModel sender, CurveModel curve)
        {
            try
            {
                if (curve.Description != _CurveDescription)
                    return;
                curve.Changed -= new CurveModelChangedHandler(HandleCurveChanged);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleCurveChanged(CurveModel sender)
        {
            try
            {
                OnCurveDataChanged(sender);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleRecordAdded(RecordSetModel sender, RecordModel record)
        {
            try
            {
                // A non-overlapped display shows only the current record's curve, so a newly added
                // record does not change what is drawn.
                if (!_CurveDescription.DisplayOverlapped)
                    return;
                CurveModel curve = record.GetCurve(_CurveDescription);
                // A record without a curve for this description leaves the set unchanged.
                if (curve == null)
                    return;
                OnCurveSetChanged(curve);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleRecordsCleared(RecordSetModel sender, bool keptCurrent)
        {
            try
            {
                // keptCurrent is not used; any clearing is reported as a complete set change.
                OnCurveSetChanged(null);
            }
            catch (Exception)
            {
            }
        }

        protected virtual void HandleCurrentRecordChanged(RecordSetModel sender)
        {
            try
            {
                // A non-overlapped display follows the current record, so its curve set changes.
                // An overlapped set already contains every record's curve.
                if (!_CurveDescription.DisplayOverlapped)
                   OnCurveSetChanged(null);
                // The symbol curve follows the current record in both display modes.
                UpdateSymbolCurve();
            }
            catch (Exception)
            {
            }
        }

        // current context

        public ScaleManager ScaleManager
        {
            get
            {
                return (ScaleManager)base.ScaleManager;
            }
        }

        // monochrome selection

        protected override void AdaptToMonochrome()
        {
            base.AdaptToMonochrome();
            UpdateLineColor();
        }

        // curve description

        public CurveDescriptionModel CurveDescription
        {
            get
            {
                return _CurveDescription;
            }
        }

        public string CurveId
        {
            get
            {
                return _CurveDescription.UniqueId;
            }
        }

        public bool IsGlobal
        {
            get
            {
                return _CurveDescription.IsGlobal;
            }
        }

        /// <summary>
        /// EcContentViewModel orders curve layers by this key, with lower keys placed earlier in
        /// its layer list.
        /// </summary>
        public uint ZOrder
        {
            get
            {
                return _CurveDescription.DisplayZOrderKey;
            }
        }

        // symbol curve

        public event EcCurveLayerViewModelSymbolCurveChangedHandler SymbolCurveChanged;

        public bool WithSymbols
        {
            get
            {
                return _WithSymbols;
            }
            set
            {
                // Setting the current value again causes no recomputation and no event.
                if (value == _WithSymbols)
                    return;
                _WithSymbols = value;
                UpdateSymbolCurve();
            }
        }

        public CurveModel SymbolCurve
        {
            get
            {
                return _SymbolCurve;
            }
        }

        protected virtual void UpdateSymbolCurve()
        {
            CurveModel symbolCurve = DetermineSymbolCurve();
            // Compared by reference, so SymbolCurveChanged fires only when a different curve
            // object or null is chosen.
            if (symbolCurve == _SymbolCurve)
                return;
            _SymbolCurve = symbolCurve;
            OnSymbolCurveChanged();
        }

        /// <summary>
        /// Returns null when symbols are off, the description is global, or no current record
        /// exists. Otherwise it returns the current record's curve for this description, which may
        /// itself be null.
        /// </summary>
        protected virtual CurveModel DetermineSymbolCurve()
        {
            if (!WithSymbols)
                return null;
            if (IsGlobal)
                return null;
            RecordModel currentRecord = Model.Content.RecordSet.CurrentRecord;
            if (currentRecord == null)
                return null;
            return currentRecord.GetCurve(_CurveDescription);
        }

        protected virtual void OnSymbolCurveChanged()
        {
            if (SymbolCurveChanged != null)
                SymbolCurveChanged(this);
        }

        // curve display

        public event EcCurveLayerViewModelCurveSetChangedHandler CurveSetChanged;

        public event EcCurveLayerViewModelCurveDataChangedHandler CurveDataChanged;

        /// <summary>
        /// Builds a new list on each call. A global description yields at most one curve. An
        /// overlapped description yields one curve per record that has one, in record order.
        /// Otherwise the list holds at most the current record's curve.
        /// </summary>
        public ArrayList Curves
        {
            get
            {
                ArrayList list = new ArrayList();
                if (_CurveDescription.IsGlobal)
                {
                    CurveModel curve = Model.Content.GetGlobalCurve(_CurveDescription);
                    if (curve != null)
                        list.Add(curve);
                }
                else
                {
                    if (_CurveDescription.DisplayOverlapped)
                    {
                        foreach (RecordModel loopRecord in Model.Content.RecordSet.Records)
                        {
                            CurveModel curve = loopRecord.GetCurve(_CurveDescription);
                            if (curve != null)
                                list.Add(curve);
                        }
                    }
                    else
                    {
                        RecordModel record = Model.Content.RecordSet.CurrentRecord;
                        if (record != null)
                        {
                            CurveModel curve = record.GetCurve(_CurveDescription);
                            if (curve != null)
                                list.Add(curve);
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// addedCurve names the single curve that was added, or is null when listeners should treat
        /// the whole set as changed.
        /// </summary>
        protected virtual void OnCurveSetChanged(CurveModel addedCurve)
        {
            if (CurveSetChanged != null)
                CurveSetChanged(this, addedCurve);
        }

        protected virtual void OnCurveDataChanged(CurveModel curve)
        {
            if (CurveDataChanged != null)
                CurveDataChanged(this, curve);
        }

        // curve drawing

        public event EcCurveLayerViewModelCurveLinesChangedHandler CurveLinesChanged;

        public Color ColoredLineColor
        {
            get
            {
                return _ColoredLineColor;
            }
            set
            {
                // Color equality also compares how a color was created, so a named color and an
                // ARGB color with the same value count as a change.
                if (value == _ColoredLineColor)
                    return;
                _ColoredLineColor = value;
                UpdateLineColor();
            }
        }

        public Color MonochromeLineColor
        {
            get
            {
                return _MonochromeLineColor;
            }
            set
            {
                if (value == _MonochromeLineColor)
                    return;
                _MonochromeLineColor = value;
                UpdateLineColor();
            }
        }

        public Color LineColor
        {
            get
            {
                return _LineColor;
            }
        }

        protected virtual void UpdateLineColor()
        {
            Color lineColor = DetermineLineColor();
            if (lineColor == _LineColor)
                return;
            _LineColor = lineColor;
            OnCurveLinesChanged(CurveLinesPropertyColor);
        }

        protected virtual Color DetermineLineColor()
        {
            // Only the color for the active mode is returned. Changing the inactive color updates
            // its field but leaves LineColor and the event untouched.
            return (base.Settings.Monochrome ? _MonochromeLineColor : _ColoredLineColor);
        }

        /// <summary>
        /// The property argument names what changed, so far only CurveLinesPropertyColor.
        /// </summary>
        protected virtual void OnCurveLinesChanged(string property)
        {
            if (CurveLinesChanged != null)
                CurveLinesChanged(this, property);
        }
    }

    // ----------------------------------------------------------------
}
