using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel {

    /// <summary>
    /// Base class that represents a scale stripe, which is a single scale within a multi-scale setup.
    /// </summary>
    /// <remarks>
    /// <para>Multi scale setups (scale stripes) are typically used in order to cope with measuring quantities which cannot
    /// completely be covered by one scale (for example focal force ranges). Scale stripes consist of zero or one scale. Typically, 
    /// a scale stripe should be constructed with its associated scale.</para>
    /// </remarks>
    /// <seealso cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleGroupViewModel"/>
    public class BaseScaleStripeViewModel : ViewModelBase {

        #region Constants

        /// <summary>
        /// Constant that indentifies the background color property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelBackgroundChangedHandler"/> events.
        /// </summary>
        public const string BackgroundPropertyColor = "Color";

        /// <summary>
        /// Constant that indentifies the axis text property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyText = "Text";
        /// <summary>
        /// Constant that indentifies the axis text font property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTextFont = "TextFont";
        /// <summary>
        /// Constant that indentifies the axis text color property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTextColor = "TextColor";
        /// <summary>
        /// Constant that indentifies the axis tick positions property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTickPositions = "TickPositions";
        /// <summary>
        /// Constant that indentifies the axis tick text font property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTickTextFont = "TickTextFont";
        /// <summary>
        /// Constant that indentifies the axis tick text extent property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTickTextExtent = "TickTextExtent";
        /// <summary>
        /// Constant that indentifies the axis tick text color property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTickTextColor = "TickTextColor";
        /// <summary>
        /// Constant that indentifies the axis tick text alignment property. This property identifies an appropriate parameter of <see cref="ScaleStripeViewModelAxisChangedHandler"/> events.
        /// </summary>
        public const string AxisPropertyTickTextAlignment = "TickTextAlignment";

        #endregion

        #region Events

        /// <summary>
        /// The backing delegate fields let the On... methods raise events with a null check.
        /// </summary>
        private ScaleStripeViewModelLocationChangedHandler _LocationChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel"/> may notify their population about location changes by firing this event.
        /// </summary>
        public event ScaleStripeViewModelLocationChangedHandler LocationChanged {
            add { _LocationChanged += value; }
            remove { _LocationChanged -= value; }
        }

        private ScaleStripeViewModelVisibleChangedHandler _VisibleChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel"/> may notify their population about appearance changes by firing this event.
        /// </summary>
        public event ScaleStripeViewModelVisibleChangedHandler VisibleChanged {
            add { _VisibleChanged += value; }
            remove { _VisibleChanged -= value; }
        }

        private ScaleStripeViewModelBackgroundChangedHandler _BackgroundChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel"/> may notify their population about appearance style changes by firing this event.
        /// </summary>
        public event ScaleStripeViewModelBackgroundChangedHandler BackgroundChanged {
            add { _BackgroundChanged += value; }
            remove { _BackgroundChanged -= value; }
        }

        private ScaleStripeViewModelAxisChangedHandler _AxisChanged;
        /// <summary>
        /// Instances of <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel"/> may notify their population about axis property changes by firing this event.
        /// </summary>
        public event ScaleStripeViewModelAxisChangedHandler AxisChanged {
            add { _AxisChanged += value; }
            remove { _AxisChanged -= value; }
        }

        #endregion

        #region Members

        /// <summary>
        /// This is copied unchanged by the copy constructor, so a clone reports the same UniqueId
        /// as its source.
        /// </summary>
        protected string _UniqueId;
        /// <summary>
        /// Ticks, axis text and the event subscriptions all depend on this scale. Dispose sets it
        /// to null.
        /// </summary>
        protected BaseScale _Scale;

        protected ScaleLocation _Location = ScaleLocation.Left;
        protected bool _Visible = true;
        protected Color _ColoredBackgroundColor = Color.LightGray;
        protected Color _MonochromeBackgroundColor = Color.LightGray;
        /// <summary>
        /// These fields hold the colour in effect for each role. They start as the default Color
        /// (Empty) and are set only through the Update... methods, which compare against the stored
        /// value.
        /// </summary>
        protected Color _BackgroundColor;
        protected Font _AxisTextFont;
        protected Color _ColoredAxisTextColor = Color.Black;
        protected Color _MonochromeAxisTextColor = Color.Black;
        protected Color _AxisTextColor;
        protected Font _TickTextFont;
        protected TickTextAlignment _TickTextAlignment = TickTextAlignment.Near;
        /// <summary>
        /// This is an extent along the scale axis, used for placing tick text. It is not validated
        /// when set.
        /// </summary>
        protected float _TickTextExtent = 5.0F;
        protected Color _ColoredTickTextColor = Color.Black;
        protected Color _MonochromeTickTextColor = Color.Black;
        protected Color _TickTextColor;
        /// <summary>
        /// The tick layout is derived data. Together with _Scale.GridLineDist it defines every tick
        /// position, and it is recomputed by UpdateTickPositions.
        /// </summary>
        protected float _FirstTickPosition;
        protected int _TickCount;

        #endregion

        #region Initializations

        /// <summary>
        /// The scale must not be null, because the event subscriptions dereference it. The two
        /// fonts created here are owned by the stripe and disposed in Dispose.
        /// </summary>
        public BaseScaleStripeViewModel(string uniqueId, BaseScale scale, BaseScaleGroupViewModel parent)
            : base(parent) {

            _UniqueId = uniqueId;
            _Scale = scale;
            _AxisTextFont = new Font(FontFamily.GenericSansSerif, 10);
            _TickTextFont = new Font(FontFamily.GenericSansSerif, 10);

            // Each effective colour starts as Empty, so these calls always store the resolved
            // colour. No handler can be attached yet, so they only initialise the values.
            UpdateBackgroundColor();
            UpdateAxisTextColor();
            UpdateTickTextColor();
            // Ticks are computed before subscribing to the scale, so handlers never run against an
            // uncomputed layout.
            UpdateTickPositions();

            // These subscriptions keep the stripe reachable from the scale until Dispose removes
            // them.
            _Scale.RangeChanged += new ScaleRangeChangedHandler(HandleScaleRangeChanged);
            _Scale.GridChanged += new ScaleGridChangedHandler(HandleScaleGridChanged);
            _Scale.UnitChanged += new ScaleUnitChangedHandler(HandleScaleUnitChanged);
        }

        /// <summary>
        /// This copies appearance settings for a new parent. Both fonts are cloned, so the source
        /// and the copy can each dispose their own.
        /// </summary>
        public BaseScaleStripeViewModel(BaseScaleGroupViewModel parent, BaseScaleStripeViewModel source)
            : base(parent, source) {

            _UniqueId = source._UniqueId;

            _Location = source._Location;
            _Visible = source._Visible;
            _ColoredBackgroundColor = source._ColoredBackgroundColor;
            _MonochromeBackgroundColor = source._MonochromeBackgroundColor;
            _AxisTextFont = (Font)source._AxisTextFont.Clone();
            _ColoredAxisTextColor = source._ColoredAxisTextColor;
            _MonochromeAxisTextColor = source._MonochromeAxisTextColor;
            _TickTextFont = (Font)source._TickTextFont.Clone();
            _TickTextAlignment = source._TickTextAlignment;
            _TickTextExtent = source._TickTextExtent;
            _ColoredTickTextColor = source._ColoredTickTextColor;
            _MonochromeTickTextColor = source._MonochromeTickTextColor;

            // The scale reference is not shared. It is looked up by UniqueId in this stripe's
            // environment, so the copy binds to whatever scale is registered there. If no scale
            // with that id exists, the copy fails with ApplicationException before it subscribes
            // to anything.
            _Scale = _Env.ScaleManager.LookupScale(source._Scale.UniqueId);
            if (_Scale == null) {
                throw new ApplicationException(string.Format("Scale {0} not available.", source._Scale.UniqueId));
            }

            // The effective colours are recomputed against the new parent's settings rather than
            // copied, so they may differ from the source's.
            UpdateBackgroundColor();
            UpdateAxisTextColor();
            UpdateTickTextColor();
            UpdateTickPositions();

            _Scale.RangeChanged += new ScaleRangeChangedHandler(HandleScaleRangeChanged);
            _Scale.GridChanged += new ScaleGridChangedHandler(HandleScaleGridChanged);
            _Scale.UnitChanged += new ScaleUnitChangedHandler(HandleScaleUnitChanged);
        }

        /// <summary>
        /// Unsubscribing uses new delegates over the same method and target. These compare equal to
        /// the ones added, so the handlers are removed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {

                if (_Scale != null) {
                    _Scale.RangeChanged -= new ScaleRangeChangedHandler(HandleScaleRangeChanged);
                    _Scale.GridChanged -= new ScaleGridChangedHandler(HandleScaleGridChanged);
                    _Scale.UnitChanged -= new ScaleUnitChangedHandler(HandleScaleUnitChanged);
                    _Scale = null;

                    if (_AxisTextFont != null) {
                        _AxisTextFont.Dispose();
                        _AxisTextFont = null;
                    }
                    if (_TickTextFont != null) {
                        _TickTextFont.Dispose();
                        _TickTextFont = null;
                    }
                }

            }
            base.Dispose(disposing);
        }

        #endregion

        #region ViewModelBase Implementation

        /// <summary>
        /// The parent must be a BaseScaleGroupViewModel, or the cast throws InvalidCastException.
        /// </summary>
        public override ViewModelBase Clone(ViewModelBase parent) {
            return new BaseScaleStripeViewModel((BaseScaleGroupViewModel)parent, this);
        }

        /// <summary>
        /// This is called when the colour mode changes. All three effective colours are
        /// re-resolved, and each raises its own event only if its value changes.
        /// </summary>
        protected override void AdaptToMonochrome() {
            base.AdaptToMonochrome();
            UpdateBackgroundColor();
            UpdateAxisTextColor();
            UpdateTickTextColor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This hides the base Parent with the concrete group type.
        /// </summary>
        public new BaseScaleGroupViewModel Parent {
            get {
                return (BaseScaleGroupViewModel)base.Parent;
            }
        }

        public string UniqueId {
            get {
                return _UniqueId;
            }
        }

        public BaseScale Scale {
            get {
                return _Scale;
            }
        }

        /// <summary>
        /// Gets or sets the dimensional location of the scale stripe.
        /// </summary>
        /// <remarks>
        /// <para>The Location property defines the dimensional location of the scale stripe. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.LocationChanged"/> event is fired.</para>
        /// </remarks>
        public ScaleLocation Location {
            get {
                return _Location;
            }
            set {
                // The group's Location setter also calls this for each stripe, so a stripe set
                // directly can differ from its group until the group's location next changes.
                if (value == _Location) return;

                _Location = value;

                OnLocationChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether this scale stripe is visible or not.
        /// </summary>
        /// <remarks>
        /// <para>The visible property determines whether the scale stripe is visible or not. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.VisibleChanged"/> event is fired.</para>
        /// </remarks>
        public bool IsVisible {
            get {
                return _Visible;
            }
            set {
                if (value == _Visible) return;
                
                _Visible = value;

                OnVisibleChanged();
            }
        }

        /// <summary>
        /// Gets or sets the colored background color.
        /// </summary>
        /// <remarks>
        /// <para>The colored background color defines the color of the scale stripe background when the diagram is displayed
        /// in color mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.BackgroundChanged"/> event is fired.</para>
        /// </remarks>
        public Color ColoredBackgroundColor {
            get {
                return _ColoredBackgroundColor;
            }
            set {
                // The event comes from UpdateBackgroundColor, and only when the effective colour
                // changes.
                if (value == _ColoredBackgroundColor) return;
                _ColoredBackgroundColor = value;

                UpdateBackgroundColor();
            }
        }

        /// <summary>
        /// Gets or sets the monochrome background color.
        /// </summary>
        /// <remarks>
        /// <para>The monochrome background color defines the color of the scale stripe background when the diagram is displayed
        /// in monochrome mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.BackgroundChanged"/> event is fired.</para>
        /// </remarks>
        public Color MonochromeBackgroundColor {
            get {
                return _MonochromeBackgroundColor;
            }
            set {
                if (value == _MonochromeBackgroundColor) return;
                _MonochromeBackgroundColor = value;

                UpdateBackgroundColor();
            }
        }

        /// <summary>
        /// Gets the currently applicable scale stripe background color.
        /// </summary>
        /// <remarks>
        /// <para>The property BackgroundColor represents the currently applicable background color of the scale stripe.
        /// It refers to either the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.ColoredBackgroundColor">ColoredBackgroundColor</see>
        /// or to the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.MonochromeBackgroundColor">MonochromeBackgroundColor</see> property, 
        /// depending on the value of the Monochrome property of the associated presentation settings object.</para>
        /// <para>Monitoring the BackgroundColor property does not make much sense as the BackgroundColor property is not preserved
        /// on cloning. On monitoring the ColoredBackgroundColor and the MonochromeBackgroundColor properties, consider that these
        /// two properties are preserved on cloning as opposed to the BackgroundColor property. Thus, if a previously cloned scale
        /// stripe and a newly cloned scale stripe are tied together via a presentation settings object with opposing monochrome/color
        /// modus, both scale stripes will share the same BackgroundColor property.</para>
        /// </remarks>
        public Color BackgroundColor {
            get {
                return _BackgroundColor;
            }
        }

        /// <summary>
        /// Gets the axis text.
        /// </summary>
        public virtual string AxisText {
            get {
				// The text is derived from the scale's unit on each call and is never stored. For
				// example, unit "mm" gives "[mm]", and a null or empty unit gives "". Unit changes
				// are announced through HandleScaleUnitChanged.
				if (Scale.Unit != null && Scale.Unit.Length != 0) {
					return string.Format("[{0}]", Scale.Unit);
				} else {
					return "";
				}
            }
        }

        /// <summary>
        /// Gets or sets the axis text font.
        /// </summary>
        /// <value>
        /// The axis text font.
        /// </value>
        /// <remarks>
        /// On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged"/> event is fired.
        /// </remarks>
        public Font AxisTextFont {
            get {
                return _AxisTextFont;
            }
            set {
                // Font.Equals compares the font's attributes, not the reference. An equal font is
                // ignored and no clone is made.
                if (value.Equals(_AxisTextFont)) return;

                // The stripe owns its font. The previous instance is disposed and the incoming one
                // is cloned, so the caller keeps responsibility for its own font. A font obtained
                // earlier from the getter must not be used after a set.
                _AxisTextFont.Dispose();
                _AxisTextFont = (Font)value.Clone();

                OnAxisChanged(AxisPropertyTextFont);
            }
        }

        /// <summary>
        /// Gets or sets the colored axis text color.
        /// </summary>
        /// <value>
        /// The colored axis text color.
        /// </value>
        /// <remarks>
        /// The colored axis text color defines the color that is used to draw the axis text when the diagram is displayed
        /// in color mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged"/> event is
        /// fired.
        /// </remarks>
        public Color ColoredAxisTextColor {
            get {
                return _ColoredAxisTextColor;
            }
            set {
                // The effect shows through UpdateAxisTextColor, which raises AxisChanged with
                // AxisPropertyTextColor only when the colour in effect changes.
                if (value == _ColoredAxisTextColor) return;
                _ColoredAxisTextColor = value;

                UpdateAxisTextColor();
            }
        }

        /// <summary>
        /// Gets or sets the monochrome axis text color.
        /// </summary>
        /// <value>
        /// The monochrome axis text color.
        /// </value>
        /// <remarks>
        /// The monochrome axis text color defines the color that is used to draw the axis text when the diagram is displayed
        /// in monochrome mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is
        /// fired.
        /// </remarks>
        public Color MonochromeAxisTextColor {
            get {
                return _MonochromeAxisTextColor;
            }
            set {
                if (value == _MonochromeAxisTextColor) return;
                _MonochromeAxisTextColor = value;

                UpdateAxisTextColor();
            }
        }

        /// <summary>
        /// Gets the currently applicable axis text color.
        /// </summary>
        /// <value>
        /// The diagram dependent axis text color.
        /// </value>
        /// <remarks>
        /// The property AxisTextColor represents the currently applicable axis text color.
        /// It refers to either the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.ColoredAxisTextColor">ColoredAxisTextColor</see> or to the
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.MonochromeAxisTextColor">MonochromeAxisTextColor</see>
        /// property, depending on the value of the Monochrome property of the associated presentation settings object.
        /// </remarks>
        public Color AxisTextColor {
            get {
                return _AxisTextColor;
            }
        }

        /// <summary>
        /// Gets or sets the tick text font.
        /// </summary>
        /// <value>
        /// The tick text font.
        /// </value>
        /// <remarks>
        /// On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is fired.
        /// </remarks>
        public Font TickTextFont {
            get {
                return _TickTextFont;
            }
            set {
                // This follows the same ownership rule as AxisTextFont: it compares by value,
                // disposes the old font and stores a clone of the new one.
                if (value.Equals(_TickTextFont)) return;

                _TickTextFont.Dispose();
                _TickTextFont = (Font)value.Clone();

                OnAxisChanged(AxisPropertyTickTextFont);
            }
        }

        /// <summary>
        /// Gets or sets the tick text alignment.
        /// </summary>
        /// <value>
        /// The tick text alignment.
        /// </value>
        /// <remarks>
        /// The tick text alignment defines the reference point within the tick text which will be used to position the tick
        /// text along the tick text extent on drawing. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is fired.
        /// </remarks>
        public TickTextAlignment TickTextAlignment {
            get {
                return _TickTextAlignment;
            }
            set {
                if (value == _TickTextAlignment) return;
                _TickTextAlignment = value;

                OnAxisChanged(AxisPropertyTickTextAlignment);
            }
        }

        /// <summary>
        /// Gets or sets the extent of the tick text.
        /// </summary>
        /// <value>
        /// The extent of the tick text.
        /// </value>
        /// <remarks>
        /// <para>The tick text extent defines the appropriate extent of the tick text along the virtual scale axis. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is fired.</para>
        /// </remarks>
        public float TickTextExtent {
            get {
                return _TickTextExtent;
            }
            set {
                // The comparison is an exact float comparison, so any different value, however
                // close, raises AxisChanged.
                if (value == _TickTextExtent) return;
                _TickTextExtent = value;

                OnAxisChanged(AxisPropertyTickTextExtent);
            }
        }

        /// <summary>
        /// Gets or sets the colored axis tick text color.
        /// </summary>
        /// <value>
        /// The colored tick text color.
        /// </value>
        /// <remarks>
        /// The colored tick text color defines the color that is used to draw the scale tick texts when the diagram is displayed
        /// in color mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is
        /// fired.
        /// </remarks>
        public Color ColoredTickTextColor {
            get {
                return _ColoredTickTextColor;
            }
            set {
                if (value == _ColoredTickTextColor) return;
                _ColoredTickTextColor = value;

                UpdateTickTextColor();
            }
        }

        /// <summary>
        /// Gets or sets the monochrome axis tick text color.
        /// </summary>
        /// <value>
        /// The monochrome tick text color.
        /// </value>
        /// <remarks>
        /// The monochrome tick text color defines the color that is used to draw the scale tick texts when the diagram is displayed
        /// in monochrome mode. Whether the diagram is displayed in monochrome or color mode is determined via the Monochrome property of the associated 
        /// presentation settings object. On setting a new valid value, the diagram <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.AxisChanged">AxisChanged</see> event is
        /// fired.
        /// </remarks>
        public Color MonochromeTickTextColor {
            get {
                return _MonochromeTickTextColor;
            }
            set {
                if (value == _MonochromeTickTextColor) return;
                _MonochromeTickTextColor = value;

                UpdateTickTextColor();
            }
        }

        /// <summary>
        /// Gets the currently applicable axis tick text color.
        /// </summary>
        /// <value>
        /// The diagram dependent tick text color.
        /// </value>
        /// <remarks>
        /// The property TickTextColor represents the currently applicable axis tick text color.
        /// It refers to either the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.ColoredTickTextColor">ColoredTickTextColor</see> or to the
        /// <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.MonochromeTickTextColor">MonochromeTickTextColor</see>
        /// property, depending on the value of the Monochrome property of the associated presentation settings object.
        /// </remarks>
        public Color TickTextColor {
            get {
                return _TickTextColor;
            }
        }

        /// <summary>
        /// Gets the total number of axis ticks. 
        /// </summary>
        /// <remarks>
        /// Gets the total number of axis ticks. The property value 'TickCount' is needed in combination with the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.GetTickPosition">GetTickPosition</see> and <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.GetTickText">GetTickText</see>
        /// methods in order to render the scale representation.
        /// </remarks>
        public int TickCount {
            // This is the number of valid indices for GetTickPosition and GetTickText. It is 0
            // when no grid can be computed.
            get {
                return _TickCount;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the n-th tick position.
        /// </summary>
        /// <param name="n">The n-th tick position.</param>
        /// <remarks>
        /// Gets the n-th tick position. The range of n is specified by values between <b>0 &lt;= n &lt; TickCount</b>. If an attempt
        /// is made to query ticks at or beyond TickCount, an <see cref="System.ArgumentOutOfRangeException"/> is thrown. The method GetTickPosition 
        /// is needed in combination with the TickCount property and the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.GetTickText">GetTickText</see> method in order to render the scale representation. A 
        /// typical call sequence could look as follows:
        /// 
        ///     for(int i = 0; i &lt; scaleViewModel.TickCount; ++i) {
	    ///         float tickPos = scaleViewModel.GetTickPosition(i);
		///         string tickText = scaleViewModel.GetTickText(i);
		///     }
        ///     
        /// The [GetTickPosition, GetTickText] tuple returns values of the virtual scale axis, which is defined by the dimension of the
        /// scale model and the properties of the view model.
        /// </remarks>
        public float GetTickPosition(int n) {
            // Only the upper bound is checked here.
            if (n >= _TickCount) {
                throw new ArgumentOutOfRangeException("n", n, "The tick index is greater or equal than the tick count.");
            }
            // Ticks are evenly spaced. For example, with first tick 2 and GridLineDist 5, n = 2
            // gives 2 + 2 * 5 = 12.
            return _FirstTickPosition + n * _Scale.GridLineDist;
        }

        /// <summary>
        /// Gets the n-th tick text.
        /// </summary>
        /// <param name="n">The n-th tick position.</param>
        /// <remarks>
        /// <para>The method GetTickText() is needed in combination with the TickCount property and 
        /// the <see cref="PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel.BaseScaleStripeViewModel.GetTickPosition">GetTickPosition</see> method in order to render the
        /// scale representation. A typical call sequence could look as follows:</para>
        /// 
        ///     for(int i = 0; i &lt; scaleViewModel.TickCount; ++i) {
	    ///         float tickPos = scaleViewModel.GetTickPosition(i);
		///         string tickText = scaleViewModel.GetTickText(i);
		///     }
        ///     
        /// <para>The [GetTickPosition, GetTickText] tuple returns values of the virtual scale axis, which is defined by the dimension of the
        /// scale model and the properties of the view model.</para>
        /// <para>This base implementation returns the tick position as text; subclasses may override it.</para>
        /// </remarks>
        public virtual string GetTickText(int n) {
            // float.ToString uses the current culture, so 12.5 becomes "12.5" or "12,5" depending
            // on the thread culture.
            return GetTickPosition(n).ToString();
        }

        #endregion

        #region Protected Helper Methods

        protected virtual void UpdateBackgroundColor() {
            Color newColor = DetermineBackgroundColor();
            // The event fires only when the colour in effect actually changes, so repeated mode
            // notifications stay quiet.
            if (newColor == _BackgroundColor) return;
            _BackgroundColor = newColor;
            OnBackgroundChanged(BackgroundPropertyColor);
        }

        protected virtual Color DetermineBackgroundColor() {
            // The mode is read from Settings.Monochrome each time, so the result reflects the
            // current settings.
            if (!Settings.Monochrome) return _ColoredBackgroundColor;
            else return _MonochromeBackgroundColor;
        }

        protected virtual void UpdateAxisTextColor() {
            Color newColor = DetermineAxisTextColor();
            if (newColor == _AxisTextColor) return;
            _AxisTextColor = newColor;
            OnAxisChanged(AxisPropertyTextColor);
        }

        protected virtual Color DetermineAxisTextColor() {
            if (!Settings.Monochrome) return _ColoredAxisTextColor;
            else return _MonochromeAxisTextColor;
        }

        protected virtual void UpdateTickTextColor() {
            Color newColor = DetermineTickTextColor();
            if (newColor == _TickTextColor) return;
            _TickTextColor = newColor;
            OnAxisChanged(AxisPropertyTickTextColor);
        }

        protected virtual Color DetermineTickTextColor() {
            if (!Settings.Monochrome) return _ColoredTickTextColor;
            else return _MonochromeTickTextColor;
        }

        /// <summary>
        /// The new layout is computed first and stored only if it differs. AxisChanged with
        /// AxisPropertyTickPositions fires only when the first position or the count changes.
        /// </summary>
        protected virtual void UpdateTickPositions() {
            float newFirst;
            int newCount;

            DetermineTickPositions(out newFirst, out newCount);

            // Both values are compared, so a change that keeps the same first tick and count
            // raises no event.
            if (newFirst == _FirstTickPosition && newCount == _TickCount) return;

            _FirstTickPosition = newFirst;
            _TickCount = newCount;

            OnAxisChanged(AxisPropertyTickPositions);
        }

        /// <summary>
        /// Count is 0 in three cases: no scale, a zero grid distance (which would otherwise loop
        /// forever), or a scale that reports no first grid line. In those cases first is 0 as well.
        /// </summary>
        protected virtual void DetermineTickPositions(out float first, out int count) {
            if (_Scale == null) {
                first = 0;
                count = 0;
                return;
            }

            else if (_Scale.GridLineDist == 0.0) {
                first = 0;
                count = 0;
                return;
            }

            else if (!_Scale.CalculateFirstGridLine(out first)) {
                first = 0;
                count = 0;
                return;
            }

            else {
                count = 0;
                // This counts the ticks strictly below RangeUpper. For example, first 2, distance
                // 5 and upper 20 give ticks 2, 7, 12 and 17, so count is 4, because 22 is not
                // below 20.
                while (first + count * _Scale.GridLineDist < _Scale.RangeUpper) {
                    count++;
                }
                return;
            }
        }

        protected virtual void HandleScaleRangeChanged(BaseScale sender) {
            // Any exception from recomputing, or from AxisChanged handlers, is discarded here, so
            // it never propagates back into the scale's own event raising.
            try {
                UpdateTickPositions();
            }
            catch (Exception) {
            }
        }

        protected virtual void HandleScaleGridChanged(BaseScale sender) {
            // A grid change can move the first tick and the spacing, so the layout is recomputed.
            // Exceptions are discarded as for range changes.
            try {
                float oldFirst = _FirstTickPosition;
                int oldCount = _TickCount;
                UpdateTickPositions();
                if (oldFirst == _FirstTickPosition && oldCount == _TickCount) {
                    OnAxisChanged(AxisPropertyTickPositions);
                }
            }
            catch (Exception) {
            }
        }

        protected virtual void HandleScaleUnitChanged(BaseScale sender) {
            try {
                // No state is stored for the unit. Listeners are told to re-read AxisText, which
                // derives the text from Scale.Unit.
                OnAxisChanged(AxisPropertyText);
            }
            catch (Exception) {
            }
        }

        #endregion

        #region Event Firing Methods

        protected virtual void OnLocationChanged() {
            if (_LocationChanged != null) {
                _LocationChanged(this);
            }
        }

        protected virtual void OnVisibleChanged() {
            if (_VisibleChanged != null) {
                _VisibleChanged(this);
            }
        }

        protected virtual void OnBackgroundChanged(string property) {
            if (_BackgroundChanged != null) {
                _BackgroundChanged(this, property);
            }
        }

        /// <summary>
        /// The property argument is one of the AxisProperty... constants. It identifies which axis
        /// aspect changed.
        /// </summary>
        protected virtual void OnAxisChanged(string property) {
            if (_AxisChanged != null) {
                _AxisChanged(this, property);
            }
        }

        #endregion

    }

}
