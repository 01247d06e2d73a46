using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {
    /// <summary>
    /// Base for view models representing visual content.
    /// </summary>
    /// <see cref="BaseLayerViewModel"/>
    public class BaseContentViewModel : ViewModelBase {

        /// <summary>
        /// The property name <see cref="BackgroundChanged"/> uses to indicate a change of <see cref="BackgroundColor"/>.
        /// </summary>
        public const string BackgroundPropertyColor = "Color";

        /* ==================== Properties ==================== */

        /// <summary>
        /// The color of the background.
        /// </summary>
        /// <remarks>Can only be changed by the contained layers or the user.</remarks>
        protected Color _BackgroundColor;


        /// <summary>
        /// The background color used when the application uses colored display.
        /// </summary>
        protected Color _ColoredBackgroundColor = Color.White;
        
        /// <summary>
        /// The background color used when the application uses monochrome display.
        /// </summary>
        protected Color _MonochromeBackgroundColor = Color.White;
        
        /// <summary>
        /// The font for drawing the information text.
        /// </summary>
        protected Font _InfoTextFont;

        /// <summary>
        /// Our layers.
        /// </summary>
        protected ArrayList _Layers = new ArrayList();

        /* ==================== Methods ==================== */


        /// <summary>
        /// Creates new background data for a section.
        /// </summary>
        /// <param name="parent">The parent view model.</param>
        /// <remarks>Background colors are initialized to white. Default text font is the generic sans serif font at size 10.</remarks>
        public BaseContentViewModel(BaseSectionViewModel parent)
            : base(parent) {
            // The font is owned by this content and is disposed with it, so callers must never
            // dispose the instance returned by InfoTextFont.
            _InfoTextFont = new Font(FontFamily.GenericSansSerif, 10.0f);
            // _BackgroundColor starts as the default Color, which differs from White, so this
            // first update always assigns the background and raises BackgroundChanged before any
            // handler can be attached.
            UpdateBackgroundColor();
        }

        /// <summary>
        /// Creates a clone of an existing background.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        /// <param name="source">The background to clone.</param>
        public BaseContentViewModel(BaseSectionViewModel parent, BaseContentViewModel source)
            : base(parent, source) {
            // Copying the resolved colour first means the update below raises BackgroundChanged
            // only if the display mode now resolves to a different colour than the source had.
            _BackgroundColor = source._BackgroundColor;
            _ColoredBackgroundColor = source._ColoredBackgroundColor;
            _MonochromeBackgroundColor = source._MonochromeBackgroundColor;
            // The font is cloned rather than shared, so disposing either content leaves the
            // other's font usable.
            _InfoTextFont = (Font) source._InfoTextFont.Clone();
            // Each layer is cloned with this content as parent; the clones are put straight into
            // _Layers without AddLayer, so LayerAdded is not raised, but visibility and info
            // forwarding is subscribed for them here.
            foreach (BaseLayerViewModel layer in source._Layers) {
                BaseLayerViewModel clonedLayer = (BaseLayerViewModel) layer.Clone(this);
                _Layers.Add(clonedLayer);
                clonedLayer.VisibleChanged += new LayerViewModelVisibleChangedHandler(HandleLayerVisibleChanged);
                clonedLayer.InfoChanged += new LayerViewModelInfoChangedHandler(HandleLayerInfoChanged);
            }
            UpdateBackgroundColor();
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Layers and the font belong to this content; they are released only on an explicit
            // Dispose, never from a finalizer, where they may already be collected.
            if (disposing) {
                foreach (BaseLayerViewModel layer in _Layers)
                    layer.Dispose();
                if (_InfoTextFont != null) {
                    _InfoTextFont.Dispose();
                    // Cleared so a second Dispose call skips the font instead of disposing it
                    // again.
                    _InfoTextFont = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clones the section.
        /// </summary>
        /// <param name="parent">The parent section to attach to.</param>
        public override ViewModelBase Clone(ViewModelBase parent) {
            // The parent must be a BaseSectionViewModel, otherwise the cast throws
            // InvalidCastException.
            return new BaseContentViewModel((BaseSectionViewModel) parent, this);
        }

        /// <summary>
        /// The parent section.
        /// </summary>
        /// <remarks>Should there be no parent return null.</remarks>
        /// <seealso cref="ViewModelBase.Parent">ViewModelBase.Parent</seealso>
        new public BaseSectionViewModel Parent {
            // Throws InvalidCastException if the base parent is set but is not a
            // BaseSectionViewModel; a null parent returns null.
            get { return (BaseSectionViewModel) base.Parent; }
        }

        /// <summary>
        /// The section this content belongs to; the same as Parent.
        /// </summary>
        public BaseSectionViewModel ParentSection {
            get { return Parent; }
        }

        /// <summary>
        /// Changes the display to monochrome.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            // Runs after the base so Settings.Monochrome already reflects the new mode when the
            // colour is resolved.
            UpdateBackgroundColor();
        }

        
        /* ==================== Background ==================== */
        
        /// <summary>
        /// Called when the background color changes.
        /// </summary>
        /// <seealso cref="OnBackgroundChanged"/>
        public event ContentViewModelBackgroundChangedHandler BackgroundChanged;


        /// <summary>
        /// Sets the background color used when Monochrome is not set.
        /// </summary>
        /// <seealso cref="MonochromeBackgroundColor"/>
        public Color ColoredBackgroundColor {
            get { return _ColoredBackgroundColor; }
            set {
                // Setting an equal colour is a no-op and raises no event.
                if (value == _ColoredBackgroundColor) return;
                _ColoredBackgroundColor = value;
                // Changing the colour of the inactive mode updates the stored value but raises
                // nothing, because the resolved colour stays the same.
                UpdateBackgroundColor();
            }
        }

        /// <summary>
        /// Sets the background color used when Monochrome is set.
        /// </summary>
        /// <seealso cref="ColoredBackgroundColor"/>
        public Color MonochromeBackgroundColor {
            get { return _MonochromeBackgroundColor; }
            set {
                if (value == _MonochromeBackgroundColor) return;
                _MonochromeBackgroundColor = value;
                UpdateBackgroundColor();
            }
        }


        /// <summary>
        /// The color of the background.
        /// </summary>
        /// <remarks>Can only be changed by the contained layers or the user.</remarks>
        public Color BackgroundColor {
            get { return _BackgroundColor; }
        }


        /// <summary>
        /// Determines whether there is a new background color and sets it if so.
        /// </summary>
        protected virtual void UpdateBackgroundColor() {
            Color newBackgroundColor = DetermineBackgroundColor();
            // Only a real change of the resolved colour is reported, so listeners never see
            // repeated events for the same value.
            if (newBackgroundColor == _BackgroundColor) return;
            _BackgroundColor = newBackgroundColor;
            OnBackgroundChanged(BackgroundPropertyColor);
        }

        /// <summary>
        /// Determines and returns the true background color to use.
        /// </summary>
        /// <returns>The color to use.</returns>
        /// <remarks>Relies on <see cref="ColoredBackgroundColor"/> and <see cref="MonochromeBackgroundColor"/> and the current <see cref="SettingsViewModel.Monochrome"/>.</remarks>
        protected virtual Color DetermineBackgroundColor() {
            // Both colours default to White, so switching modes alone changes nothing until one of
            // them is set differently.
            if (!Settings.Monochrome)
                return _ColoredBackgroundColor;
            return _MonochromeBackgroundColor;
        }

        /// <summary>
        /// Called when the background color changes.
        /// </summary>
        /// <param name="property">The "name" of the property that changed. Should be BackgroundPropertyColor.</param>
        /// <see cref="BackgroundPropertyColor"/>
        protected virtual void OnBackgroundChanged(string property) {
            if (BackgroundChanged != null)
                BackgroundChanged(this, property);
        }

        /* ==================== Info Text ==================== */

        /// <summary>
        /// Called when the info changes.
        /// </summary>
        public event ContentViewModelInfoChangedHandler InfoChanged;

        /// <summary>
        /// The font used for drawing the information text
        /// </summary>
        public Font InfoTextFont {
            get { return _InfoTextFont; }
            set {
                // Throws NullReferenceException on null. Equality compares font attributes, so an
                // equal font keeps the current instance and raises nothing.
                if (value.Equals(_InfoTextFont)) return;
                // The previous font is owned here and disposed; the value passed in is cloned, so
                // the caller keeps ownership of it and may dispose it.
                _InfoTextFont.Dispose();
                _InfoTextFont = (Font) value.Clone();
                OnInfoChanged();
            }
        }


        /// <summary>
        /// Called by contained layers when the info changes.
        /// </summary>
        protected virtual void OnInfoChanged() {
            if (InfoChanged != null)
                InfoChanged(this);
        }

        /* ==================== Layers ==================== */


        /// <summary>
        /// Called when a layer is added to the section.
        /// </summary>
        /// <remarks>Forwards the <see cref="BaseLayerViewModel.VisibleChanged"/> and
        /// <see cref="BaseLayerViewModel.InfoChanged"/> events to synchronize <see cref="InfoChanged"/> and <see cref="LayerVisibleChanged"/>.</remarks>
        /// <seealso cref="AddLayer"/>
        /// <seealso cref="OnLayerAdded"/>
        public event ContentViewModelLayerAddedHandler LayerAdded;


        /// <summary>
        /// Called when a layer is removed from the section.
        /// </summary>
        /// <remarks>Forwards the <see cref="BaseLayerViewModel.VisibleChanged"/> and
        /// <see cref="BaseLayerViewModel.InfoChanged"/> events to synchronize <see cref="InfoChanged"/> and <see cref="LayerVisibleChanged"/>.</remarks>
        /// <seealso cref="RemoveLayer"/>
        /// <seealso cref="OnLayerRemoved"/>
        public event ContentViewModelLayerRemovedHandler LayerRemoved;


        /// <summary>
        /// Called when the visibility of a layer changes.
        /// </summary>
        /// <seealso cref="OnLayerVisibleChanged"/>
        /// <seealso cref="HandleLayerVisibleChanged"/>
        public event ContentViewModelLayerVisibleChangedHandler LayerVisibleChanged;


        /// <summary>
        /// Gets the list of layers in this section.
        /// </summary>
        /// <remarks>The returned list is an independent copy.</remarks>
        public IList Layers {
            // Changes to the returned copy do not affect the content's layers; use AddLayer and
            // RemoveLayer instead.
            get { return new ArrayList(_Layers); }
        }


        /// <summary>
        /// Searches for a layer by its unique id.
        /// </summary>
        /// <param name="layerId">The id of the layer to find.</param>
        /// <returns>The wanted layer, or null is no layer matches.</returns>
        /// <remarks>As any layer's id must be unique (per content), only one or no layer matches the given id.</remarks>
        public virtual BaseLayerViewModel LookupLayer(string layerId) {
            foreach (BaseLayerViewModel layer in _Layers) {
                // Ids compare by ordinal string value; with duplicate ids the first layer in order
                // wins.
                if (layer.UniqueId == layerId)
                    return layer;
            }
            return null;
        }


        /// <summary>
        /// Adds a layer at the given position.
        /// </summary>
        /// <param name="position">The position to insert the layer into (0 for adding it first).</param>
        /// <param name="layer">The layer to add.</param>
        public virtual void AddLayer(int position, BaseLayerViewModel layer) {
            // Duplicates are rejected before inserting, so a layer is never subscribed twice and
            // HandleLayerVisibleChanged is never called twice for one event.
            if (_Layers.Contains(layer))
                throw new ArgumentException("Layer already contained in section.", "layer");

            // Position must be within 0..Count, otherwise ArgumentOutOfRangeException leaves the
            // list and subscriptions unchanged. E.g. with 3 layers, 3 appends and 0 puts it first.
            _Layers.Insert(position, layer);
            layer.VisibleChanged += new LayerViewModelVisibleChangedHandler(HandleLayerVisibleChanged);
            layer.InfoChanged += new LayerViewModelInfoChangedHandler(HandleLayerInfoChanged);
            // LayerAdded fires after the subscriptions are in place, so handlers that change the
            // layer are already forwarded.
            OnLayerAdded(layer);
        }


        /// <summary>
        /// Removes a layer from the section.
        /// </summary>
        /// <param name="layer">The layer to remove.</param>
        public virtual void RemoveLayer(BaseLayerViewModel layer) {
            if (!_Layers.Contains(layer))
                throw new ArgumentException("Layer not contained in section.", "layer");

            // Unsubscribing with new delegates works because delegate equality compares target and
            // method.
            _Layers.Remove(layer);
            layer.VisibleChanged -= new LayerViewModelVisibleChangedHandler(HandleLayerVisibleChanged);
            layer.InfoChanged -= new LayerViewModelInfoChangedHandler(HandleLayerInfoChanged);
            OnLayerRemoved(layer);
        }

        
        /// <summary>
        /// Called when the visibility of a layer changes.
        /// </summary>
        /// <remarks>Forwards to <see cref="OnLayerVisibleChanged"/>.</remarks>
        /// <param name="sender">The layer that sent the <see cref="BaseLayerViewModel.VisibleChanged"/> event.</param>
        /// <seealso cref="LayerVisibleChanged"/>
        /// <seealso cref="OnLayerVisibleChanged"/>
        protected virtual void HandleLayerVisibleChanged(BaseLayerViewModel sender) {
            // Exceptions from LayerVisibleChanged subscribers are swallowed so they do not
            // propagate back into the layer that raised VisibleChanged.
            try {
                OnLayerVisibleChanged(sender);
            } catch (Exception) {} // ignore any errors caused by handler
        }

        /// <summary>
        /// Called when the information of a layer changed.
        /// </summary>
        /// <remarks>Forwards to <see cref="OnInfoChanged"/>.</remarks>
        /// <param name="sender">The layer that sent the <see cref="BaseLayerViewModel.InfoChanged"/> event.</param>
        /// <param name="property">What part of <paramref name="sender"/> was changed.</param>
        /// <seealso cref="InfoChanged"/>
        /// <seealso cref="OnInfoChanged"/>
        protected virtual void HandleLayerInfoChanged(BaseLayerViewModel sender, string property) {
            // The property argument is dropped; content listeners only learn that some layer info
            // changed.
            try { OnInfoChanged(); } catch (Exception) {} // ignore any errors caused by handler
        }

        /// <summary>
        /// Called when a layer is added to the section.
        /// </summary>
        /// <param name="layer">The newly added layer.</param>
        /// <seealso cref="LayerAdded"/>
        protected virtual void OnLayerAdded(BaseLayerViewModel layer) {
            if (LayerAdded != null)
                LayerAdded(this, layer);
        }
        
        /// <summary>
        /// Called when a layer is removed from the section.
        /// </summary>
        /// <param name="layer">The removed layer.</param>
        /// <seealso cref="LayerRemoved"/>
        protected virtual void OnLayerRemoved(BaseLayerViewModel layer) {
            if (LayerRemoved != null)
                LayerRemoved(this, layer);
        }

        /// <summary>
        /// Called when the visibility of a layer changes.
        /// </summary>
        /// <param name="layer">The layer whose visibility changed.</param>
        /// <seealso cref="LayerVisibleChanged"/>
        protected virtual void OnLayerVisibleChanged(BaseLayerViewModel layer) {
            if (LayerVisibleChanged != null)
                LayerVisibleChanged(this, layer);
        }
    }
}
