/*
 * Keeps a diagram layer's grid lines in step with an X and a Y scale: vertical lines come from the
 * X scale and horizontal lines from the Y scale. Assigning a scale subscribes to its range and
 * grid events, and each such event recomputes a first position and a line count for that
 * direction; consumers then read single positions through the Get...Position methods. The line
 * color is picked from a colored and a monochrome variant by the monochrome setting. Each
 * recomputation is compared with the stored result, and GridLinesChanged is raised with one of the
 * property constants only when something differs.
 */
namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    using System;
    using System.Drawing;
    using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;


    public class BaseGridLayerViewModel : BaseLayerViewModel
    {
        /// <summary>
        /// Property names passed with GridLinesChanged so a listener can tell whether the color,
        /// the horizontal positions or the vertical positions changed.
        /// </summary>
        public const string GridLinesPropertyColor = "Color";
        public const string GridLinesPropertyHorizontalPositions = "HorizontalPositions";
        public const string GridLinesPropertyVerticalPositions = "VerticalPositions";

        public BaseGridLayerViewModel(string uniqueId, BaseContentViewModel parent) : base(uniqueId, parent) {
            UpdateGridLineColor();
        }

        public BaseGridLayerViewModel(string uniqueId, BaseScale xScale, BaseScale yScale, BaseContentViewModel parent) : base(uniqueId, parent) {
            XScale = xScale;
            YScale = yScale;
            UpdateGridLineColor();
        }

        /// <summary>
        /// Copy constructor used by Clone. The colors are copied, but each scale is resolved again
        /// by its UniqueId through the environment's scale manager, so the copy binds to the scale
        /// instance registered there; the constructor throws ApplicationException when that lookup
        /// yields null.
        /// </summary>
        public BaseGridLayerViewModel(BaseContentViewModel parent, BaseGridLayerViewModel source) : base(parent, source) {
            _ColoredGridLineColor = source._ColoredGridLineColor;
            _MonochromeGridLineColor = source._MonochromeGridLineColor;
            if (source._XScale != null) {
                // Assigning through the property rather than the field attaches the event handlers
                // and computes the vertical line positions.
                XScale = _Env.ScaleManager.LookupScale(source._XScale.UniqueId);
                if (_XScale == null) {
                    throw new ApplicationException(string.Format("Scale {0} is not available.", source._XScale.UniqueId));
                }
            }
            if (source._YScale != null) {
                YScale = _Env.ScaleManager.LookupScale(source._YScale.UniqueId);
                if (_YScale == null) {
                    throw new ApplicationException(string.Format("Scale {0} is not available.", source._YScale.UniqueId));
                }
            }
            // Runs after both color variants are copied, so the effective color reflects the
            // source's settings.
            UpdateGridLineColor();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Setting the scales to null through the properties unsubscribes this layer from
                // the scales' events, so later scale changes no longer reach a disposed layer.
                XScale = null;
                YScale = null;
            }
            base.Dispose(disposing);
        }

        public override ViewModelBase Clone(ViewModelBase parent) {
            return new BaseGridLayerViewModel((BaseContentViewModel)parent, this);
        }

        public BaseScale XScale {
            get { return _XScale; }
            set {
                // Reassigning the same scale does nothing, which keeps the handlers from being
                // subscribed twice.
                if (object.ReferenceEquals(value, _XScale)) return;
                if (_XScale != null) {
                    _XScale.RangeChanged -= HandleXScaleRangeChanged;
                    _XScale.GridChanged -= HandleXScaleGridChanged;
                }
                _XScale = value;
                if (_XScale != null) {
                    _XScale.RangeChanged += HandleXScaleRangeChanged;
                    _XScale.GridChanged += HandleXScaleGridChanged;
                }
                // The X scale places the vertical lines, so only their positions are recomputed;
                // with a null scale they drop to zero lines.
                UpdateVerticalGridLinePositions();
            }
        }

        public BaseScale YScale {
            get { return _YScale; }
            set {
                if (object.ReferenceEquals(value, _YScale)) return;
                if (_YScale != null) {
                    _YScale.RangeChanged -= HandleYScaleRangeChanged;
                    _YScale.GridChanged -= HandleYScaleGridChanged;
                }
                _YScale = value;
                if (_YScale != null) {
                    _YScale.RangeChanged += HandleYScaleRangeChanged;
                    _YScale.GridChanged += HandleYScaleGridChanged;
                }
                UpdateHorizontalGridLinePositions();
            }
        }

        /// <summary>
        /// Any exception from the recomputation is discarded here, so it never propagates back into
        /// the scale that raised the event.
        /// </summary>
        protected virtual void HandleXScaleRangeChanged(BaseScale sender) {
            try {
                UpdateVerticalGridLinePositions();
            }
            catch (Exception) {}
        }

        protected virtual void HandleYScaleRangeChanged(BaseScale sender) {
            try {
                UpdateHorizontalGridLinePositions();
            }
            catch (Exception) {}
        }

        protected virtual void HandleXScaleGridChanged(BaseScale sender) {
            try {
                UpdateVerticalGridLinePositions();
            }
            catch (Exception) {}
        }

        protected virtual void HandleYScaleGridChanged(BaseScale sender) {
            try {
                UpdateHorizontalGridLinePositions();
            }
            catch (Exception) {}
        }
        
        public event GridLayerViewModelGridLinesChangedHandler GridLinesChanged;

        protected BaseScale _XScale;
        protected BaseScale _YScale;

        public Color ColoredGridLineColor {
            get { return _ColoredGridLineColor; }
            set {
                if (value == _ColoredGridLineColor) return;
                _ColoredGridLineColor = value;
                UpdateGridLineColor();
            }
        }

        public Color MonochromeGridLineColor {
            get { return _MonochromeGridLineColor; }
            set {
                if (value == _MonochromeGridLineColor) return;
                _MonochromeGridLineColor = value;
                UpdateGridLineColor();
            }
        }

        public Color GridLineColor {
            get { return _GridLineColor; }
        }

        public int HorizontalGridLineCount {
            get { return _HorizontalGridLineCount; }
        }

        public int VerticalGridLineCount {
            get { return _VerticalGridLineCount; }
        }

        /// <summary>
        /// Lines are evenly spaced, so line n lies at first + n * GridLineDist; for example, first
        /// 10 and distance 5 give 20 for n = 2. The index must be below HorizontalGridLineCount,
        /// and the distance is read from the current Y scale.
        /// </summary>
        public virtual float GetHorizontalGridLinePosition(int n) {
            if (n >= _HorizontalGridLineCount) throw new ArgumentOutOfRangeException("n", n, "The horizontal grid line index is greater or equal than the grid line count.");
            return _FirstHorizontalGridLinePosition + n * _YScale.GridLineDist;
        }

        public virtual float GetVerticalGridLinePosition(int n) {
            if (n >= _VerticalGridLineCount) throw new ArgumentOutOfRangeException("n", n, "The vertical grid line index is greater or equal than the grid line count.");
            return _FirstVerticalGridLinePosition + n * _XScale.GridLineDist;
        }

        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            UpdateGridLineColor();
        }

        protected Color _ColoredGridLineColor = Color.LightGray;
        protected Color _MonochromeGridLineColor = Color.LightGray;

        protected Color _GridLineColor;
        protected float _FirstHorizontalGridLinePosition;
        protected int _HorizontalGridLineCount;
        protected float _FirstVerticalGridLinePosition;
        protected int _VerticalGridLineCount;

        /// <summary>
        /// Recomputes the effective color and raises GridLinesChanged with GridLinesPropertyColor
        /// only when it differs from the stored one, so editing the variant that is not in effect
        /// raises nothing.
        /// </summary>
        protected virtual void UpdateGridLineColor() {
            Color color = DetermineGridLineColor();
            if (color == _GridLineColor) return;
            _GridLineColor = color;
            OnGridLinesChanged(GridLinesPropertyColor);
        }

        protected virtual Color DetermineGridLineColor() {
            if (Settings.Monochrome) {
                return _MonochromeGridLineColor;
            } else {
                return _ColoredGridLineColor;
            }
        }

        /// <summary>
        /// Stores the Y-scale result and notifies listeners only when the first position or the
        /// count changed.
        /// </summary>
        protected virtual void UpdateHorizontalGridLinePositions() {
            float first;
            int count;
            DetermineHorizontalGridLinePositions(out first, out count);
            if (first == _FirstHorizontalGridLinePosition && count == _HorizontalGridLineCount) return;
            _FirstHorizontalGridLinePosition = first;
            _HorizontalGridLineCount = count;
            OnGridLinesChanged(GridLinesPropertyHorizontalPositions);
        }

        /// <summary>
        /// Yields zero lines when there is no Y scale, when its grid distance is zero, or when the
        /// scale reports no first grid line. Otherwise it counts lines from first upwards while
        /// they stay below RangeUpper: first 10, distance 5 and upper bound 22 give lines at 10, 15
        /// and 20, so count is 3, and a line exactly at the upper bound is not counted.
        /// </summary>
        protected virtual void DetermineHorizontalGridLinePositions(out float first, out int count) {
            if (_YScale == null) {
                first = 0;
                count = 0;
                return;
            }
            if (_YScale.GridLineDist == 0) {
                first = 0;
                count = 0;
                return;
            }
            if (!_YScale.CalculateFirstGridLine(out first)) {
                first = 0;
                count = 0;
                return;
            }
            count = 0;
            while (first + count * _YScale.GridLineDist < _YScale.RangeUpper) {
                ++count;
            }
        }

        protected virtual void UpdateVerticalGridLinePositions() {
            float first;
            int count;
            DetermineVerticalGridLinePositions(out first, out count);
            if (first == _FirstVerticalGridLinePosition && count == _VerticalGridLineCount) return;
            _FirstVerticalGridLinePosition = first;
            _VerticalGridLineCount = count;
            OnGridLinesChanged(GridLinesPropertyVerticalPositions);
        }

        /// <summary>
        /// Same computation as the horizontal one, using the X scale and its upper range bound.
        /// </summary>
        protected virtual void DetermineVerticalGridLinePositions(out float first, out int count) {
            if (_XScale == null) {
                first = 0;
                count = 0;
                return;
            }
            if (_XScale.GridLineDist == 0) {
                first = 0;
                count = 0;
                return;
            }
            if (!_XScale.CalculateFirstGridLine(out first)) {
                first = 0;
                count = 0;
                return;
            }
            count = 0;
            while (first + count * _XScale.GridLineDist < _XScale.RangeUpper) {
                ++count;
            }
        }

        /// <summary>
        /// Sends the layer and the name of the changed aspect to the subscribers; nothing happens
        /// when none are attached.
        /// </summary>
        protected virtual void OnGridLinesChanged(string property) {
            if (GridLinesChanged != null) {
                GridLinesChanged(this, property);
            }
        }
    }
}
