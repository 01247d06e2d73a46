using System.Drawing;
using System.Windows.Forms;


namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    /// <summary>
    /// Provides a template for implementation of layers.
    /// </summary>
    /// <seealso cref="BaseContentViewModel"/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Too late for this now.")]
    public class BaseLayerViewModel : ViewModelBase {

        /// <summary>
        /// Indicates the text property changed in <see cref="InfoChanged"/>.
        /// </summary>
        public const string InfoPropertyText = "Text";

        /// <summary>
        /// Indicates the text color property changed in <see cref="InfoChanged"/>.
        /// </summary>
        public const string InfoPropertyTextColor = "TextColor";


        /// <summary>
        /// Our id.
        /// </summary>
        protected string _UniqueId;

        /// <summary>
        /// Our visibility.
        /// </summary>
        protected bool _Visible = true;

        /// <summary>
        /// Our info text.
        /// </summary>
        protected string _InfoText = "";

        /// <summary>
        /// Our info text color.
        /// </summary>
        protected Color _InfoTextColor;

        /// <summary>
        /// The colored info text color.
        /// </summary>
        protected Color _ColoredInfoTextColor = Color.Black;

        /// <summary>
        /// The monochrome info text color.
        /// </summary>
        protected Color _MonochromeInfoTextColor = Color.Black;


        /// <summary>
        /// Constructs a new layer.
        /// </summary>
        /// <param name="uniqueId">Id to set. Must be unique amongst siblings.</param>
        /// <param name="parent">Parent to set.</param>
        public BaseLayerViewModel(string uniqueId, BaseContentViewModel parent)
            : base(parent) {
            // The id is stored as given; uniqueness among siblings is not checked here or in
            // AddLayer.
            _UniqueId = uniqueId;
            // _InfoTextColor starts as the default Color, which differs from Black, so this first
            // update always assigns it and raises InfoChanged with InfoPropertyTextColor before
            // anyone can subscribe.
            UpdateInfoTextColor();
        }

        /// <summary>
        /// Clones an existing layer.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        /// <param name="source">The layer to clone.</param>
        public BaseLayerViewModel(BaseContentViewModel parent, BaseLayerViewModel source)
            : base(parent, source) {
            _UniqueId = source._UniqueId;
            _Visible = source._Visible;
            // Info text is copied but event subscribers are not; the clone starts with no
            // listeners.
            _InfoText = source._InfoText;
            _ColoredInfoTextColor = source._ColoredInfoTextColor;
            _MonochromeInfoTextColor = source._MonochromeInfoTextColor;
            // The resolved colour is recomputed from the current display mode rather than copied
            // from the source.
            UpdateInfoTextColor();
        }

        /// <summary>
        /// Disposes a layer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clones the layer.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        public override ViewModelBase Clone(ViewModelBase parent) {
            return new BaseLayerViewModel((BaseContentViewModel) parent, this);
        }

        /* ==================== Properties ==================== */

        /// <summary>
        /// The id of the layer.
        /// </summary>
        public string UniqueId {
            get { return _UniqueId; }
        }

        /// <summary>
        /// Changes the display to monochrome.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            // Runs after the base so Settings.Monochrome already holds the new mode.
            UpdateInfoTextColor();
        }

        /* ==================== Visible ==================== */

        /// <summary>
        /// Called when the visibility of the layer changes.
        /// </summary>
        public event LayerViewModelVisibleChangedHandler VisibleChanged;

        /// <summary>
        /// Should the layer be drawn at all?
        /// </summary>
        public bool IsVisible {
            get { return _Visible; }
            set {
                // Equal values are a no-op, so VisibleChanged fires only on an actual flip.
                if (value == _Visible) return;
                _Visible = value;
                OnVisibleChanged();
            }
        }


        /// <summary>
        /// Called when the visibility of the layer changes.
        /// </summary>
        protected virtual void OnVisibleChanged() {
            if (VisibleChanged != null)
                VisibleChanged(this);
        }

        /* ==================== Info ==================== */

        /// <summary>
        /// Called when the info changes.
        /// </summary>
        public event LayerViewModelInfoChangedHandler InfoChanged;

        /// <summary>
        /// The layer's info text.
        /// </summary>
        public string InfoText {
            get { return _InfoText; }
            set {
                // Comparison is by string value; assigning equal text raises nothing. Null is
                // accepted and stored.
                if (value == _InfoText) return;
                _InfoText = value;
                OnInfoChanged(InfoPropertyText);
            }
        }

        /// <summary>
        /// The color to use for drawing of the info text when in colored mode.
        /// </summary>
        public virtual Color ColoredInfoTextColor {
            get { return _ColoredInfoTextColor; }
            set {
                if (value == _ColoredInfoTextColor) return;
                _ColoredInfoTextColor = value;
                // Changing only the inactive mode's colour raises no InfoChanged, since the
                // resolved colour stays the same.
                UpdateInfoTextColor();
            }
        }

        /// <summary>
        /// The color to use for drawing of the info text when in monochrome mode.
        /// </summary>
        public virtual Color MonochromeInfoTextColor {
            get { return _MonochromeInfoTextColor; }
            set {
                if (value == _MonochromeInfoTextColor) return;
                _MonochromeInfoTextColor = value;
                UpdateInfoTextColor();
            }
        }


        /// <summary>
        /// The color to use for drawing of the info text.
        /// </summary>
        public virtual Color InfoTextColor {
            get { return _InfoTextColor; }
        }

        /// <summary>
        /// Determines whether there is a new info text color and sets it if so.
        /// </summary>
        protected virtual void UpdateInfoTextColor() {
            Color newInfoTextColor = DetermineInfoTextColor();
            // Only a change of the resolved colour is reported, tagged InfoPropertyTextColor.
            if (newInfoTextColor == _InfoTextColor) return;
            _InfoTextColor = newInfoTextColor;
            OnInfoChanged(InfoPropertyTextColor);
        }

        /// <summary>
        /// Determines and returns the true info text color to use.
        /// </summary>
        /// <returns>The color to use.</returns>
        protected virtual Color DetermineInfoTextColor() {
            if (!Settings.Monochrome)
                return _ColoredInfoTextColor;
            return _MonochromeInfoTextColor;
        }

        /// <summary>
        /// Called when the info of the layer changes.
        /// </summary>
        /// <param name="property">The "name" of the property that changed.</param>
        protected virtual void OnInfoChanged(string property) {
            if (InfoChanged != null)
                InfoChanged(this, property);
        }
    }
}
