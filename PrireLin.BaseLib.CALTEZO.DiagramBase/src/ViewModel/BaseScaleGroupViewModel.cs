using System;
using System.Collections;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {

    /// <summary>
    /// Base class that represents a scale group which consists of multiple scale stripes.
    /// </summary>
    /// <remarks>
    /// <para>A scale group defines common properties for its stripes as for example the
    /// scale location. The scale group's children are the stripes.</para>
    /// </remarks>
    /// <seealso cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel"/>
    public class BaseScaleGroupViewModel : ViewModelBase {

        #region Constants

        /// <summary>
        /// Constant that indentifies the separator color property. This property identifies an appropriate parameter of <see cref="ScaleGroupViewModelSeparatorsChangedHandler"/> events.
        /// </summary>
        public const string SeparatorPropertyColor = "Color";
        /// <summary>
        /// Constant that indentifies the separator line width property. This property identifies an appropriate parameter of <see cref="ScaleGroupViewModelSeparatorsChangedHandler"/> events.
        /// </summary>
        public const string SeparatorPropertyLineWidth = "LineWidth";
        /// <summary>
        /// Constant that indentifies the separator line height property. This property identifies an appropriate parameter of <see cref="ScaleGroupViewModelSeparatorsChangedHandler"/> events.
        /// </summary>
        public const string SeparatorPropertyLineHeight = "LineHeight";

        #endregion

        #region Events

        /// <summary>
        /// Each event is backed by a private delegate field so the On... methods can test it for
        /// null and invoke it directly.
        /// </summary>
        private ScaleGroupViewModelLocationChangedHandler _LocationChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/> may notify their population about physical properties changes by firing this event.
        /// </summary>
        public event ScaleGroupViewModelLocationChangedHandler LocationChanged {
            add { _LocationChanged += value; }
            remove { _LocationChanged -= value; }
        }

        private ScaleGroupViewModelVisibleChangedHandler _VisibleChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/> may notify their population about physical properties changes by firing this event.
        /// </summary>
        public event ScaleGroupViewModelVisibleChangedHandler VisibleChanged {
            add { _VisibleChanged += value; }
            remove { _VisibleChanged -= value; }
        }

        private ScaleGroupViewModelSeparatorsChangedHandler _SeparatorsChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/> may notify their population about physical properties changes by firing this event.
        /// </summary>
        public event ScaleGroupViewModelSeparatorsChangedHandler SeparatorsChanged {
            add { _SeparatorsChanged += value; }
            remove { _SeparatorsChanged -= value; }
        }

        private ScaleGroupViewModelStripeAddedHandler _StripeAdded;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/> may notify their population about physical properties changes by firing this event.
        /// </summary>
        public event ScaleGroupViewModelStripeAddedHandler StripeAdded {
            add { _StripeAdded += value; }
            remove { _StripeAdded -= value; }
        }

        private ScaleGroupViewModelStripeRemovedHandler _StripeRemoved;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/> may notify their population about physical properties changes by firing this event.
        /// </summary>
        public event ScaleGroupViewModelStripeRemovedHandler StripeRemoved {
            add { _StripeRemoved += value; }
            remove { _StripeRemoved -= value; }
        }

        #endregion

        #region Members

        /// <summary>
        /// These defaults apply to a new group. The copy constructor overwrites all of them except
        /// _SeparatorColor, which is always derived from the current settings.
        /// </summary>
        protected ScaleLocation _Location = ScaleLocation.Left;
        protected bool _Visible = true;
        protected Color _ColoredSeparatorColor = Color.Black;
        protected Color _MonochromeSeparatorColor = Color.Black;
        /// <summary>
        /// This holds the colour in effect, either _ColoredSeparatorColor or
        /// _MonochromeSeparatorColor. It is only written by UpdateSeparatorColor, so that a
        /// SeparatorsChanged event is raised whenever it actually changes.
        /// </summary>
        protected Color _SeparatorColor = Color.Black;
        protected int _SeparatorLineWidth = 1;
        protected int _SeparatorLineHeight = 1;
        /// <summary>
        /// The stripes are kept in display order, and index positions are those passed to
        /// AddStripe. Every element is a BaseScaleStripeViewModel whose Parent is this group.
        /// </summary>
        protected ArrayList _Stripes = new ArrayList();

        #endregion

        #region Initializations

        /// <summary>
        /// The effective separator colour is resolved against the settings that are reachable once
        /// the base constructor has run. With the default colours both Black and _SeparatorColor
        /// already Black, no event is raised here. No handler can have been attached yet anyway, so
        /// the call only sets the value.
        /// </summary>
        public BaseScaleGroupViewModel(BaseSectionViewModel parent)
            : base(parent) {

            UpdateSeparatorColor();
        }

        /// <summary>
        /// This is a deep copy for a new parent. Scalar settings are copied, and each stripe is
        /// cloned with this group as its parent, so the two groups never share stripe objects.
        /// </summary>
        public BaseScaleGroupViewModel(BaseSectionViewModel parent, BaseScaleGroupViewModel source)
            : base(parent, source) {

            _Location = source._Location;
            _Visible = source._Visible;
            _ColoredSeparatorColor = source._ColoredSeparatorColor;
            _MonochromeSeparatorColor = source._MonochromeSeparatorColor;
            _SeparatorLineWidth = source._SeparatorLineWidth;
            _SeparatorLineHeight = source._SeparatorLineHeight;

            // Cloning keeps the source order, so stripe indices mean the same thing in the copy.
            foreach (BaseScaleStripeViewModel stripe in source._Stripes) {
                _Stripes.Add(stripe.Clone(this));
            }

            // The separator colour is not copied; it is recomputed. The new parent's settings may
            // be in the other colour mode, so the copy can end up with a different SeparatorColor
            // from the source.
            UpdateSeparatorColor();
        }

        /// <summary>
        /// On dispose, the group only drops its references to the stripes. The stripes themselves
        /// are not disposed here, and no StripeRemoved events are raised.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                _Stripes.Clear();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ViewModelBase Implementation

        /// <summary>
        /// The parent must be a BaseSectionViewModel, or the cast throws InvalidCastException.
        /// </summary>
        public override ViewModelBase Clone(ViewModelBase parent) {
            return new BaseScaleGroupViewModel((BaseSectionViewModel)parent, this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This hides the base Parent with the concrete type. It relies on the constructors
        /// accepting only a BaseSectionViewModel.
        /// </summary>
        public new BaseSectionViewModel Parent {
            get {
                return (BaseSectionViewModel)base.Parent;
            }
        }

        /// <summary>
        /// Gets or sets the dimensional location of the scale group.
        /// </summary>
        /// <remarks>
        /// <para>The location property defines the dimensional location of the scale group. On setting a valid new value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.LocationChanged"/> event is fired.
        /// </para>
        /// </remarks>
        public ScaleLocation Location {
            get {
                return _Location;
            }
            set {
                // Assigning the current value is a no-op: nothing is pushed to the stripes and no
                // event is raised.
                if (value == _Location) return;

                _Location = value;
                // Every stripe follows the group's location. Each stripe raises its own
                // LocationChanged first, and only then does the group raise its event, so group
                // listeners already see updated stripes.
                foreach (BaseScaleStripeViewModel stripe in _Stripes) {
                    stripe.Location = value;
                }

                OnLocationChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether this scale group is visible or not.
        /// </summary>
        /// <remarks>
        /// <para>The visible property determines whether the scale group is visible or not. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.VisibleChanged" /> event is fired.</para>
        /// </remarks>
        public bool IsVisible {
            get {
                return _Visible;
            }
            set {
                // Group visibility is not pushed to the stripes, unlike Location. Each stripe
                // keeps its own IsVisible.
                if (value == _Visible) return;

                _Visible = value;

                OnVisibleChanged();
            }
        }

        /// <summary>
        /// Gets or sets the colored separator color. The colored separator color defines the color of the separating lines between the scale stripes, if the diagram is 
        /// displayed in color mode.
        /// </summary>
        /// <remarks>
        /// <para>The colored separator color defines the color of the separating lines between the scale stripes, if the diagram is 
        /// displayed in color mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorsChanged"/> event is fired.</para>
        /// </remarks>
        public Color ColoredSeparatorColor {
            get {
                return _ColoredSeparatorColor;
            }
            set {
                // Only the source colour is stored here. The SeparatorsChanged event comes from
                // UpdateSeparatorColor, and only if the effective colour changes. Changing the
                // colour of the mode that is not active stores the value silently.
                if (value == _ColoredSeparatorColor) return;
                _ColoredSeparatorColor = value;

                UpdateSeparatorColor();
            }
        }

        /// <summary>
        /// Gets or sets the monochrome separator color. The monochrome separator color defines the color of the separating lines between the scale stripes, if the diagram is 
        /// displayed in monochrome mode.
        /// </summary>
        /// <remarks>
        /// <para>The monochrome separator color defines the color of the separating lines between the scale stripes, if the diagram is 
        /// displayed in monochrome mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorsChanged"/> event is fired.</para>
        /// </remarks>
        public Color MonochromeSeparatorColor {
            get {
                return _MonochromeSeparatorColor;
            }
            set {
                // This works like ColoredSeparatorColor. In colour mode, changing this value
                // raises no event until the mode switches.
                if (value == _MonochromeSeparatorColor) return;
                _MonochromeSeparatorColor = value;

                UpdateSeparatorColor();
            }
        }

        /// <summary>
        /// Gets the currently applicable separator color.
        /// </summary>
        /// <remarks>
        /// <para>The property SepartorColor represents the currently applicable separator color. It refers either to the
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.ColoredSeparatorColor">ColoredSeparatorColor</see> or to the
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.MonochromeSeparatorColor">MonochromeSeparatorColor</see> property, depending on the value
        /// of the Monochrome property of the associated presentation settings object.</para>
        /// <para>Monitoring the SeparatorColor property does not make much sense as the SeparatorColor property is not preserved
        /// on cloning. On monitoring the ColoredSeparatorColor and the MonochromeSeparatorColor properties, consider that these
        /// two properties are preserved on cloning as opposed to the SeparatorColor property. Thus, if a previously cloned scale
        /// group and a newly cloned scale group are tied together via a presentation settings object with opposing monochrome/color
        /// modus, both scale groups will share the same SeparatorColor property.</para>
        /// </remarks>
        public Color SeparatorColor {
            // This is read-only. It is kept in step with the mode by UpdateSeparatorColor and
            // AdaptToMonochrome.
            get {
                return _SeparatorColor;
            }
        }

        /// <summary>
        /// Gets or sets the width of the separating lines between the scale stripes.
        /// </summary>
        /// <remarks>
        /// <para>The SeparatorLineWidth defines the width of the drawing device dependent lines that are intended to separate two adjacent scale stripes.</para>
        /// </remarks>
        public int SeparatorLineWidth {
            get {
                return _SeparatorLineWidth;
            }
            set {
                // The event carries SeparatorPropertyLineWidth, so a listener can tell this apart
                // from colour or height changes. No range check is made, so zero or negative
                // widths are stored as given.
                if (value == _SeparatorLineWidth) return;
                _SeparatorLineWidth = value;

                OnSeparatorsChanged(SeparatorPropertyLineWidth);
            }
        }

        /// <summary>
        /// Gets or sets the height of the separating lines between the scale stripes.
        /// </summary>
        /// <remarks>
        /// <para>The SeparatorLineHeight defines the height of the drawing device dependent lines that are intended to separate two adjacent scale stripes.</para>
        /// </remarks>
        public int SeparatorLineHeight {
            get {
                return _SeparatorLineHeight;
            }
            set {
                // The event carries SeparatorPropertyLineHeight. As with the width, the value is
                // stored without a range check.
                if (value == _SeparatorLineHeight) return;
                _SeparatorLineHeight = value;

                OnSeparatorsChanged(SeparatorPropertyLineHeight);
            }
        }

        /// <summary>
        /// Gets the scale stripes (<see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel">BaseScaleStripeViewModel</see> objects) which are associated with this scale group.
        /// </summary>
        /// <remarks>
        /// <para>The stripes defines a copy of the <see cref="System.Collections.ArrayList"/> containing the scale stripe objects associated
        /// with this scale group.</para>
        /// <para>The stripes may be modified using the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.AddStripe">AddStripe</see> and 
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.RemoveStripe">RemoveStripe</see> methods.</para>
        /// </remarks>
        public ScaleStripeViewModelList Stripes {
            // This returns a new ArrayList on each call. Adding to or removing from it does not
            // affect the group and raises no events, so callers must use AddStripe and
            // RemoveStripe.
            get {
                return new ScaleStripeViewModelList(_Stripes);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Preconditions: the stripe is not already in the group, and it was created with this
        /// group as its parent. Either violation throws ArgumentException before anything changes.
        /// </summary>
        public virtual void AddStripe(int position, BaseScaleStripeViewModel stripe) {
            if (_Stripes.Contains(stripe)) {
                throw new ArgumentException("The given stripe has already been added to the scale group.", "stripe");
            }

            if (stripe.Parent != this) {
                throw new ArgumentException("The given stripe's parent is not this object.", "stripe");
            }

            // ArrayList.Insert accepts positions from 0 to Count inclusive and throws
            // ArgumentOutOfRangeException otherwise. For example, with 3 stripes, position 3
            // appends.
            _Stripes.Insert(position, stripe);

            // The stripe takes over the group's location before StripeAdded is raised, so handlers
            // see a consistent location.
            stripe.Location = _Location;

            OnStripeAdded(position, stripe);
        }

        /// <summary>
        /// The stripe is only taken out of the list. Its Parent is left unchanged and it is not
        /// disposed, so the caller still owns it.
        /// </summary>
        public virtual void RemoveStripe(BaseScaleStripeViewModel stripe) {
            if (!_Stripes.Contains(stripe)) {
                throw new ArgumentException("The given stripe has not been added to the scale group.", "stripe");
            }

            _Stripes.Remove(stripe);

            OnStripeRemoved(stripe);
        }

        #endregion

        #region Protected Helper Methods

        /// <summary>
        /// The event fires only when the resolved colour differs from the stored one. For example,
        /// switching the mode while both colours are Black raises nothing.
        /// </summary>
        protected virtual void UpdateSeparatorColor() {
            Color newColor = DetermineSeparatorColor();
            if (newColor == _SeparatorColor) return;
            _SeparatorColor = newColor;
            OnSeparatorsChanged(SeparatorPropertyColor);
        }

        /// <summary>
        /// The mode is read from Settings.Monochrome on each call, so the result always matches the
        /// current settings.
        /// </summary>
        protected virtual Color DetermineSeparatorColor() {
            if (!Settings.Monochrome) return _ColoredSeparatorColor;
            else return _MonochromeSeparatorColor;
        }

        /// <summary>
        /// This is called when the colour mode changes. The base behaviour runs first, and then the
        /// separator colour is re-resolved for the new mode.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            UpdateSeparatorColor();
        }

        #endregion

        #region Event Firing Methods

        /// <summary>
        /// Fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.LocationChanged"/> event.
        /// </summary>
        /// <remarks>
        /// <para><b>OnLocationChanged</b> is called by the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.Location"/> property
        /// setter to fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.LocationChanged">LocationChanged</see> event.
        /// </para>
        /// </remarks>
        protected virtual void OnLocationChanged() {
            // The null check covers the case of no subscribers. Handlers run synchronously, in
            // subscription order, on the calling thread.
            if (_LocationChanged != null) {
                _LocationChanged(this);
            }
        }

        /// <summary>
        /// Fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.VisibleChanged" /> event.
        /// </summary>
        /// <remarks>
        /// <para><b>OnVisibleChanged</b> is called by the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.IsVisible">IsVisible</see> property
        /// setter to fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.VisibleChanged">VisibleChanged</see> event.
        /// </para>
        /// </remarks>
        protected virtual void OnVisibleChanged() {
            if (_VisibleChanged != null) {
                _VisibleChanged(this);
            }
        }

        /// <summary>
        /// Fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorsChanged"/> event.
        /// </summary>
        /// <param name="property">Defines the property, which was changed, or is <b>null</b>, if the event is not triggered by a property change.</param>
        /// <remarks>
        /// <para><b>OnSeparatorsChanged</b> is called by the 
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorLineWidth">SeparatorLineWidth</see> property, the 
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorLineHeight">SeparatorLineHeight</see> 
        /// property and the UpdateSeparatorColor method to fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.SeparatorsChanged">SeparatorsChanged</see> event.
        /// </para>
        /// </remarks>
        protected virtual void OnSeparatorsChanged(string property) {
            // The property argument is one of the SeparatorProperty... constants.
            if (_SeparatorsChanged != null) {
                _SeparatorsChanged(this, property);
            }
        }

        /// <summary>
        /// Fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.StripeAdded"/> event.
        /// </summary>
        /// <remarks>
        /// <para><b>OnStripeAdded</b> is called by the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.AddStripe">AddStripe</see> method to fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.StripeAdded">StripeAdded</see> event.
        /// </para>
        /// </remarks>
        protected virtual void OnStripeAdded(int position, BaseScaleStripeViewModel stripe) {
            // The position passed on is the index used for insertion, which is now the stripe's
            // index in the list.
            if (_StripeAdded != null) {
                _StripeAdded(this, position, stripe);
            }
        }

        /// <summary>
        /// Fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.StripeRemoved"/> event.
        /// </summary>
        /// <remarks>
        /// <para><b>OnStripeRemoved</b> is called by the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.RemoveStripe">RemoveStripe</see> method to fire the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel.StripeRemoved">StripeRemoved</see> event.
        /// </para>
        /// </remarks>
        protected virtual void OnStripeRemoved(BaseScaleStripeViewModel stripe) {
            if (_StripeRemoved != null) {
                _StripeRemoved(this, stripe);
            }
        }

        #endregion

    }

}
