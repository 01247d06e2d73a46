/*
 * Holds the state of one section of a diagram grid. That state is its grid cell and span, its
 * visibility, a background color, eight separators (inner and outer on each side), four text pads,
 * four scale groups and one content view model. Each setter returns early on an unchanged value;
 * otherwise it stores the value and raises an event naming this section, and, where it applies,
 * the side and a property-name constant. Background and separator colors keep a colored and a
 * monochrome variant. The effective color is recomputed from Settings.Monochrome at construction,
 * on copy, when a variant changes, and in AdaptToMonochrome. The copy constructor duplicates
 * fonts, separator records, scale groups and content, so the copy owns its own instances, and
 * Dispose releases the fonts and clears the child references.
 */
using System;
using System.Drawing;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Common;
using PrireLin.BaseLib.CALTEZO.DiagramBase.Scales;

namespace PrireLin.BaseLib.CALTEZO.DiagramBase.ViewModel
{
	/// <summary>
	/// Overrides the ViewModelBase members for cloning, disposal and monochrome adaptation, and
	/// passes the parent to the base constructors.
	/// </summary>
	public class BaseSectionViewModel : ViewModelBase
	{
		/// <summary>
		/// Stores the grid placement without checks, so a zero span is accepted. It creates four
		/// 10-point generic sans-serif pad fonts that this object owns and later disposes.
		/// </summary>
		public BaseSectionViewModel(string uniqueId, uint row, uint column, uint rowSpan, uint columnSpan, BaseRootViewModel parent)
			: base(parent)
		{
			_UniqueId = uniqueId;
			_Row = row;
			_Column = column;
			_RowSpan = rowSpan;
			_ColumnSpan = columnSpan;

			_LeftPadFont = new Font(FontFamily.GenericSansSerif, 10);
			_RightPadFont = new Font(FontFamily.GenericSansSerif, 10);
			_TopPadFont = new Font(FontFamily.GenericSansSerif, 10);
			_BottomPadFont = new Font(FontFamily.GenericSansSerif, 10);

			// Computes the effective colors from the field initializers. _BackgroundColor starts
			// as the default Color, which differs from LightGray, so the first call always stores
			// a new value. The separators start all black, so their effective color does not
			// change here. Because these methods are virtual, a derived override runs before the
			// derived constructor's body.
			UpdateBackgroundColor();
			UpdateSeparatorColor(false, ScaleLocation.Left);
			UpdateSeparatorColor(false, ScaleLocation.Right);
			UpdateSeparatorColor(false, ScaleLocation.Top);
			UpdateSeparatorColor(false, ScaleLocation.Bottom);
			UpdateSeparatorColor(true, ScaleLocation.Left);
			UpdateSeparatorColor(true, ScaleLocation.Right);
			UpdateSeparatorColor(true, ScaleLocation.Top);
			UpdateSeparatorColor(true, ScaleLocation.Bottom);
		}

		/// <summary>
		/// Copies every field from source. SeparatorInfo records and fonts are duplicated so that
		/// later setters or Dispose on either object leave the other untouched.
		/// </summary>
		public BaseSectionViewModel(BaseRootViewModel parent, BaseSectionViewModel source)
			: base(parent, source)
		{
			_UniqueId = source._UniqueId;
			_Row = source._Row;
			_Column = source._Column;
			_RowSpan = source._RowSpan;
			_ColumnSpan = source._ColumnSpan;

			_Visible = source._Visible;
			_ColoredBackgroundColor = source._ColoredBackgroundColor;
			_MonochromeBackgroundColor = source._MonochromeBackgroundColor;
			_OuterLeftSeparator = new SeparatorInfo(source._OuterLeftSeparator);
			_OuterRightSeparator = new SeparatorInfo(source._OuterRightSeparator);
			_OuterTopSeparator = new SeparatorInfo(source._OuterTopSeparator);
			_OuterBottomSeparator = new SeparatorInfo(source._OuterBottomSeparator);
			_InnerLeftSeparator = new SeparatorInfo(source._InnerLeftSeparator);
			_InnerRightSeparator = new SeparatorInfo(source._InnerRightSeparator);
			_InnerTopSeparator = new SeparatorInfo(source._InnerTopSeparator);
			_InnerBottomSeparator = new SeparatorInfo(source._InnerBottomSeparator);
			_LeftPadVisible = source._LeftPadVisible;
			_RightPadVisible = source._RightPadVisible;
			_TopPadVisible = source._TopPadVisible;
			_BottomPadVisible = source._BottomPadVisible;
			_LeftPadFont = (Font)source._LeftPadFont.Clone();
			_RightPadFont = (Font)source._RightPadFont.Clone();
			_TopPadFont = (Font)source._TopPadFont.Clone();
			_BottomPadFont = (Font)source._BottomPadFont.Clone();
			_LeftPadExtent = source._LeftPadExtent;
			_RightPadExtent = source._RightPadExtent;
			_TopPadExtent = source._TopPadExtent;
			_BottomPadExtent = source._BottomPadExtent;
			_LeftPadText = source._LeftPadText;
			_RightPadText = source._RightPadText;
			_TopPadText = source._TopPadText;
			_BottomPadText = source._BottomPadText;
			_LeftPadTextPosition = source._LeftPadTextPosition;
			_RightPadTextPosition = source._RightPadTextPosition;
			_TopPadTextPosition = source._TopPadTextPosition;
			_BottomPadTextPosition = source._BottomPadTextPosition;

			// Children are cloned with this section as their parent, and missing ones stay null.
			// The fields are assigned directly rather than through the properties, so no
			// ScaleGroupSet or ContentSet event fires and no Location is reassigned.
			if (source._LeftScaleGroup != null)
				_LeftScaleGroup = (BaseScaleGroupViewModel)source._LeftScaleGroup.Clone(this);
			if (source._RightScaleGroup != null)
				_RightScaleGroup = (BaseScaleGroupViewModel)source._RightScaleGroup.Clone(this);
			if (source._TopScaleGroup != null)
				_TopScaleGroup = (BaseScaleGroupViewModel)source._TopScaleGroup.Clone(this);
			if (source._BottomScaleGroup != null)
				_BottomScaleGroup = (BaseScaleGroupViewModel)source._BottomScaleGroup.Clone(this);

			if (source._Content != null)
				_Content = (BaseContentViewModel)source._Content.Clone(this);

			// _BackgroundColor is not copied, so this call sets it from the copied variants. The
			// separator calls correct any copied _Color that disagrees with the current monochrome
			// setting.
			UpdateBackgroundColor();
			UpdateSeparatorColor(false, ScaleLocation.Left);
			UpdateSeparatorColor(false, ScaleLocation.Right);
			UpdateSeparatorColor(false, ScaleLocation.Top);
			UpdateSeparatorColor(false, ScaleLocation.Bottom);
			UpdateSeparatorColor(true, ScaleLocation.Left);
			UpdateSeparatorColor(true, ScaleLocation.Right);
			UpdateSeparatorColor(true, ScaleLocation.Top);
			UpdateSeparatorColor(true, ScaleLocation.Bottom);
		}

		/// <summary>
		/// Assigning null through the properties raises ScaleGroupCleared and ContentCleared for
		/// each child that is present before the reference is dropped. This method does not dispose
		/// those children itself. Each font is nulled after disposal, so a second call skips it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				LeftScaleGroup = null;
				RightScaleGroup = null;
				TopScaleGroup = null;
				BottomScaleGroup = null;
				Content = null;

				if (_LeftPadFont != null)
				{
					_LeftPadFont.Dispose();
					_LeftPadFont = null;
				}

				if (_RightPadFont != null)
				{
					_RightPadFont.Dispose();
					_RightPadFont = null;
				}

				if (_TopPadFont != null)
				{
					_TopPadFont.Dispose();
					_TopPadFont = null;
				}

				if (_BottomPadFont != null)
				{
					_BottomPadFont.Dispose();
					_BottomPadFont = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The parent is cast to BaseRootViewModel, so any other parent type throws
		/// InvalidCastException.
		/// </summary>
		public override ViewModelBase Clone(ViewModelBase parent)
		{
			return new BaseSectionViewModel((BaseRootViewModel)parent, this);
		}

		public string UniqueId
		{
			get { return _UniqueId; }
		}

		protected string _UniqueId;

		/// <summary>
		/// Runs after the base adaptation, then recomputes all nine effective colors. Only those
		/// whose value actually changes raise BackgroundChanged or SeparatorChanged.
		/// </summary>
		protected override void AdaptToMonochrome()
		{
			base.AdaptToMonochrome();

			UpdateBackgroundColor();
			UpdateSeparatorColor(false, ScaleLocation.Left);
			UpdateSeparatorColor(false, ScaleLocation.Right);
			UpdateSeparatorColor(false, ScaleLocation.Top);
			UpdateSeparatorColor(false, ScaleLocation.Bottom);
			UpdateSeparatorColor(true, ScaleLocation.Left);
			UpdateSeparatorColor(true, ScaleLocation.Right);
			UpdateSeparatorColor(true, ScaleLocation.Top);
			UpdateSeparatorColor(true, ScaleLocation.Bottom);
		}

		#region GridAllocation

		/// <summary>
		/// Raised after any of Row, Column, RowSpan or ColumnSpan changes. It carries only the
		/// sender, so handlers must re-read all four values.
		/// </summary>
		public event SectionViewModelGridAllocationChangedHandler GridAllocationChanged;

		/// <summary>
		/// Like the other three placement setters, assigning the current value raises nothing.
		/// </summary>
		public uint Row
		{
			get { return _Row; }
			set
			{
				if (value == _Row)
					return;
				_Row = value;
				OnGridAllocationChanged();
			}
		}

		public uint Column
		{
			get { return _Column; }
			set
			{
				if (value == _Column)
					return;
				_Column = value;
				OnGridAllocationChanged();
			}
		}

		public uint RowSpan
		{
			get { return _RowSpan; }
			set
			{
				if (value == _RowSpan)
					return;
				_RowSpan = value;
				OnGridAllocationChanged();
			}
		}

		public uint ColumnSpan
		{
			get { return _ColumnSpan; }
			set
			{
				if (value == _ColumnSpan)
					return;
				_ColumnSpan = value;
				OnGridAllocationChanged();
			}
		}

		/// <summary>
		/// The null check skips raising the event when no handler is attached; every On* method in
		/// this class follows this pattern.
		/// </summary>
		protected virtual void OnGridAllocationChanged()
		{
			if (GridAllocationChanged != null)
				GridAllocationChanged(this);
		}

		protected uint _Row;
		protected uint _Column;
		protected uint _RowSpan;
		protected uint _ColumnSpan;

		#endregion GridAllocation

		#region IsVisible

		public event SectionViewModelVisibleChangedHandler VisibleChanged;

		public bool IsVisible
		{
			get { return _Visible; }
			set
			{
				if (value == _Visible)
					return;
				_Visible = value;
				OnVisibleChanged();
			}
		}

		protected virtual void OnVisibleChanged()
		{
			if (VisibleChanged != null)
				VisibleChanged(this);
		}

		/// <summary>
		/// Sections start visible.
		/// </summary>
		protected bool _Visible = true;

		#endregion IsVisible

		#region Background

		/// <summary>
		/// The only property name this class passes to BackgroundChanged.
		/// </summary>
		public const string BackgroundPropertyColor = "Color";

		public event SectionViewModelBackgroundChangedHandler BackgroundChanged;

		public Color ColoredBackgroundColor
		{
			get { return _ColoredBackgroundColor; }
			set
			{
				if (value == _ColoredBackgroundColor)
					return;
				_ColoredBackgroundColor = value;
				UpdateBackgroundColor();
			}
		}

		public Color MonochromeBackgroundColor
		{
			get { return _MonochromeBackgroundColor; }
			set
			{
				if (value == _MonochromeBackgroundColor)
					return;
				_MonochromeBackgroundColor = value;
				UpdateBackgroundColor();
			}
		}

		/// <summary>
		/// Read-only effective color, which is whichever variant DetermineBackgroundColor picks.
		/// </summary>
		public Color BackgroundColor
		{
			get { return _BackgroundColor; }
		}

		/// <summary>
		/// Example: with Monochrome on, a monochrome variant of White and a colored variant of
		/// Blue, the result is White. Changing the colored variant to Red recomputes White again,
		/// which is equal, so no event fires.
		/// </summary>
		protected virtual void UpdateBackgroundColor()
		{
			Color color = DetermineBackgroundColor();
			if (color == _BackgroundColor)
				return;
			_BackgroundColor = color;
			OnBackgroundChanged(BackgroundPropertyColor);
		}

		/// <summary>
		/// Virtual so that a subclass can choose the effective color by another rule.
		/// UpdateBackgroundColor still does the comparison and raises the event.
		/// </summary>
		protected virtual Color DetermineBackgroundColor()
		{
			if (Settings.Monochrome)
				return _MonochromeBackgroundColor;
			return _ColoredBackgroundColor;
		}

		protected virtual void OnBackgroundChanged(string property)
		{
			if (BackgroundChanged != null)
				BackgroundChanged(this, property);
		}

		/// <summary>
		/// Both variants default to LightGray, so toggling monochrome with the defaults changes
		/// nothing and raises nothing.
		/// </summary>
		protected Color _ColoredBackgroundColor = Color.LightGray;
		protected Color _MonochromeBackgroundColor = Color.LightGray;
		protected Color _BackgroundColor;

		#endregion Background

		#region Separators

		public event SectionViewModelSeparatorChangedHandler SeparatorChanged;

		/// <summary>
		/// Every separator accessor goes through GetSeparatorInfo, which throws ArgumentException
		/// for a location other than the four sides.
		/// </summary>
		public Color GetColoredSeparatorColor(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			return info._ColoredColor;
		}

		/// <summary>
		/// Stores the variant and then recomputes the effective color. In monochrome mode the new
		/// colored value is kept but raises no event, because the effective color does not change.
		/// </summary>
		public void SetColoredSeparatorColor(bool inner, ScaleLocation location, Color value)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			if (value == info._ColoredColor)
				return;
			info._ColoredColor = value;
			UpdateSeparatorColor(inner, location);
		}

		public Color GetMonochromeSeparatorColor(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			return info._MonochromeColor;
		}

		public void SetMonochromeSeparatorColor(bool inner, ScaleLocation location, Color value)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			if (value == info._MonochromeColor)
				return;
			info._MonochromeColor = value;
			UpdateSeparatorColor(inner, location);
		}

		/// <summary>
		/// Returns the stored effective color. It is kept current by UpdateSeparatorColor, not
		/// computed on each read.
		/// </summary>
		public Color GetSeparatorColor(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			return info._Color;
		}

		public int GetSeparatorThickness(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			return info._Thickness;
		}

		/// <summary>
		/// SeparatorPropertyColor has the same text as BackgroundPropertyColor, so handlers tell
		/// them apart by which event they received.
		/// </summary>
		public const string SeparatorPropertyColor = "Color";
		public const string SeparatorPropertyThickness = "Thickness";
		public const string SeparatorPropertyExtended = "Extended";

		/// <summary>
		/// No range check is done, so zero or negative thicknesses are stored as given. The event
		/// fires directly because thickness has no colored or monochrome variant.
		/// </summary>
		public void SetSeparatorThickness(bool inner, ScaleLocation location, int value)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			if (value == info._Thickness)
				return;
			info._Thickness = value;
			OnSeparatorChanged(inner, location, SeparatorPropertyThickness);
		}

		public bool IsSeparatorExtended(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			return info._Extended;
		}

		/// <summary>
		/// Extended defaults to true for every separator.
		/// </summary>
		public void SetSeparatorExtended(bool inner, ScaleLocation location, bool value)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			if (value == info._Extended)
				return;
			info._Extended = value;
			OnSeparatorChanged(inner, location, SeparatorPropertyExtended);
		}

		/// <summary>
		/// Shared by the constructors, AdaptToMonochrome and both variant setters. It raises the
		/// Color event only when the effective color actually differs from the stored one.
		/// </summary>
		protected virtual void UpdateSeparatorColor(bool inner, ScaleLocation location)
		{
			SeparatorInfo info = GetSeparatorInfo(inner, location);
			Color color = DetermineSeparatorColor(info);
			if (color == info._Color)
				return;
			info._Color = color;
			OnSeparatorChanged(inner, location, SeparatorPropertyColor);
		}

		protected virtual Color DetermineSeparatorColor(SeparatorInfo info)
		{
			if (Settings.Monochrome)
				return info._MonochromeColor;
			return info._ColoredColor;
		}

		/// <summary>
		/// Returns the live record, not a copy, so callers change this section's separator in
		/// place. The inner flag selects between the two records on each side.
		/// </summary>
		protected SeparatorInfo GetSeparatorInfo(bool inner, ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return (inner ? _InnerLeftSeparator : _OuterLeftSeparator);
				case ScaleLocation.Right:
					return (inner ? _InnerRightSeparator : _OuterRightSeparator);
				case ScaleLocation.Top:
					return (inner ? _InnerTopSeparator : _OuterTopSeparator);
				case ScaleLocation.Bottom:
					return (inner ? _InnerBottomSeparator : _OuterBottomSeparator);
				default:
					throw new ArgumentException(string.Format("Invalid location {0}.", location), "location");
			}
		}

		protected virtual void OnSeparatorChanged(bool inner, ScaleLocation location, string property)
		{
			if (SeparatorChanged != null)
				SeparatorChanged(this, inner, location, property);
		}

		protected SeparatorInfo _OuterLeftSeparator = new SeparatorInfo();
		protected SeparatorInfo _OuterRightSeparator = new SeparatorInfo();
		protected SeparatorInfo _OuterTopSeparator = new SeparatorInfo();
		protected SeparatorInfo _OuterBottomSeparator = new SeparatorInfo();
		protected SeparatorInfo _InnerLeftSeparator = new SeparatorInfo();
		protected SeparatorInfo _InnerRightSeparator = new SeparatorInfo();
		protected SeparatorInfo _InnerTopSeparator = new SeparatorInfo();
		protected SeparatorInfo _InnerBottomSeparator = new SeparatorInfo();

		/// <summary>
		/// Mutable record with public fields. The defaults are black in both variants, a black
		/// effective color, thickness 1 and extended true.
		/// </summary>
		protected sealed class SeparatorInfo
		{
			public SeparatorInfo()
			{
			}

			/// <summary>
			/// A null source leaves every field at its default.
			/// </summary>
			public SeparatorInfo(SeparatorInfo source)
			{
				if (source == null)
					return;
				_ColoredColor = source._ColoredColor;
				_MonochromeColor = source._MonochromeColor;
				_Color = source._Color;
				_Thickness = source._Thickness;
				_Extended = source._Extended;
			}

			public Color _ColoredColor = Color.Black;
			public Color _MonochromeColor = Color.Black;
			public Color _Color = Color.Black;
			public int _Thickness = 1;
			public bool _Extended = true;
		}

		#endregion Separators

		#region Pads

		/// <summary>
		/// Property names passed to PadChanged, one for each kind of pad setting.
		/// </summary>
		public const string PadPropertyVisible = "Visible";
		public const string PadPropertyFont = "Font";
		public const string PadPropertyExtent = "Extent";
		public const string PadPropertyText = "Text";
		public const string PadPropertyTextPosition = "TextPosition";

		public event SectionViewModelPadChangedHandler PadChanged;

		/// <summary>
		/// Pads are hidden by default. The pad accessors throw ApplicationException, not
		/// ArgumentException, for a location outside the four sides.
		/// </summary>
		public bool GetPadVisible(ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return _LeftPadVisible;
				case ScaleLocation.Right:
					return _RightPadVisible;
				case ScaleLocation.Top:
					return _TopPadVisible;
				case ScaleLocation.Bottom:
					return _BottomPadVisible;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
		}

		/// <summary>
		/// The early return inside each case skips the event, and break leads to the single
		/// OnPadChanged call shared by all sides.
		/// </summary>
		public void SetPadVisible(ScaleLocation location, bool value)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					if (value == _LeftPadVisible)
						return;
					_LeftPadVisible = value;
					break;
				case ScaleLocation.Right:
					if (value == _RightPadVisible)
						return;
					_RightPadVisible = value;
					break;
				case ScaleLocation.Top:
					if (value == _TopPadVisible)
						return;
					_TopPadVisible = value;
					break;
				case ScaleLocation.Bottom:
					if (value == _BottomPadVisible)
						return;
					_BottomPadVisible = value;
					break;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
			OnPadChanged(location, PadPropertyVisible);
		}

		/// <summary>
		/// Returns the instance this section owns. SetPadFont and Dispose dispose it, so a caller
		/// must not dispose it or keep it after a change.
		/// </summary>
		public Font GetPadFont(ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return _LeftPadFont;
				case ScaleLocation.Right:
					return _RightPadFont;
				case ScaleLocation.Top:
					return _TopPadFont;
				case ScaleLocation.Bottom:
					return _BottomPadFont;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
		}

		/// <summary>
		/// The value must be non-null because value.Equals is called on it. The old font is
		/// disposed and a clone of value is stored, so the caller keeps ownership of the font it
		/// passed in. Passing the stored instance compares equal and returns before anything is
		/// disposed.
		/// </summary>
		public void SetPadFont(ScaleLocation location, Font value)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					if (value.Equals(_LeftPadFont))
						return;
					_LeftPadFont.Dispose();
					_LeftPadFont = (Font)value.Clone();
					break;
				case ScaleLocation.Right:
					if (value.Equals(_RightPadFont))
						return;
					_RightPadFont.Dispose();
					_RightPadFont = (Font)value.Clone();
					break;
				case ScaleLocation.Top:
					if (value.Equals(_TopPadFont))
						return;
					_TopPadFont.Dispose();
					_TopPadFont = (Font)value.Clone();
					break;
				case ScaleLocation.Bottom:
					if (value.Equals(_BottomPadFont))
						return;
					_BottomPadFont.Dispose();
					_BottomPadFont = (Font)value.Clone();
					break;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
			OnPadChanged(location, PadPropertyFont);
		}

		/// <summary>
		/// Extents default to 0.
		/// </summary>
		public float GetPadExtent(ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return _LeftPadExtent;
				case ScaleLocation.Right:
					return _RightPadExtent;
				case ScaleLocation.Top:
					return _TopPadExtent;
				case ScaleLocation.Bottom:
					return _BottomPadExtent;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
		}

		/// <summary>
		/// Uses exact float comparison, so any difference at all, however small, raises the event.
		/// </summary>
		public void SetPadExtent(ScaleLocation location, float value)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					if (value == _LeftPadExtent)
						return;
					_LeftPadExtent = value;
					break;
				case ScaleLocation.Right:
					if (value == _RightPadExtent)
						return;
					_RightPadExtent = value;
					break;
				case ScaleLocation.Top:
					if (value == _TopPadExtent)
						return;
					_TopPadExtent = value;
					break;
				case ScaleLocation.Bottom:
					if (value == _BottomPadExtent)
						return;
					_BottomPadExtent = value;
					break;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
			OnPadChanged(location, PadPropertyExtent);
		}

		/// <summary>
		/// Texts default to an empty string.
		/// </summary>
		public string GetPadText(ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return _LeftPadText;
				case ScaleLocation.Right:
					return _RightPadText;
				case ScaleLocation.Top:
					return _TopPadText;
				case ScaleLocation.Bottom:
					return _BottomPadText;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
		}

		/// <summary>
		/// String equality compares contents. Null is accepted and counts as different from the
		/// default empty string.
		/// </summary>
		public void SetPadText(ScaleLocation location, string value)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					if (value == _LeftPadText)
						return;
					_LeftPadText = value;
					break;
				case ScaleLocation.Right:
					if (value == _RightPadText)
						return;
					_RightPadText = value;
					break;
				case ScaleLocation.Top:
					if (value == _TopPadText)
						return;
					_TopPadText = value;
					break;
				case ScaleLocation.Bottom:
					if (value == _BottomPadText)
						return;
					_BottomPadText = value;
					break;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
			OnPadChanged(location, PadPropertyText);
		}

		public PadTextPosition GetPadTextPosition(ScaleLocation location)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					return _LeftPadTextPosition;
				case ScaleLocation.Right:
					return _RightPadTextPosition;
				case ScaleLocation.Top:
					return _TopPadTextPosition;
				case ScaleLocation.Bottom:
					return _BottomPadTextPosition;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
		}

		/// <summary>
		/// Positions default to PadTextPosition.Default on every side.
		/// </summary>
		public void SetPadTextPosition(ScaleLocation location, PadTextPosition value)
		{
			switch (location)
			{
				case ScaleLocation.Left:
					if (value == _LeftPadTextPosition)
						return;
					_LeftPadTextPosition = value;
					break;
				case ScaleLocation.Right:
					if (value == _RightPadTextPosition)
						return;
					_RightPadTextPosition = value;
					break;
				case ScaleLocation.Top:
					if (value == _TopPadTextPosition)
						return;
					_TopPadTextPosition = value;
					break;
				case ScaleLocation.Bottom:
					if (value == _BottomPadTextPosition)
						return;
					_BottomPadTextPosition = value;
					break;
				default:
					throw new ApplicationException(string.Format("Invalid location {0}.", location));
			}
			OnPadChanged(location, PadPropertyTextPosition);
		}

		/// <summary>
		/// Carries the side and one of the Pad* constants, so handlers can redraw a single pad.
		/// </summary>
		protected virtual void OnPadChanged(ScaleLocation location, string property)
		{
			if (PadChanged != null)
				PadChanged(this, location, property);
		}

		protected bool _LeftPadVisible;
		protected bool _RightPadVisible;
		protected bool _TopPadVisible;
		protected bool _BottomPadVisible;
		protected Font _LeftPadFont;
		protected Font _RightPadFont;
		protected Font _TopPadFont;
		protected Font _BottomPadFont;
		protected float _LeftPadExtent;
		protected float _RightPadExtent;
		protected float _TopPadExtent;
		protected float _BottomPadExtent;
		protected string _LeftPadText = "";
		protected string _RightPadText = "";
		protected string _TopPadText = "";
		protected string _BottomPadText = "";
		protected PadTextPosition _LeftPadTextPosition = PadTextPosition.Default;
		protected PadTextPosition _RightPadTextPosition = PadTextPosition.Default;
		protected PadTextPosition _TopPadTextPosition = PadTextPosition.Default;
		protected PadTextPosition _BottomPadTextPosition = PadTextPosition.Default;

		#endregion Pads

		#region Scales

		/// <summary>
		/// The Cleared event fires for a child that is being replaced or removed, and the Set event
		/// fires for the child that takes its place; the scale and content properties all follow
		/// this pattern.
		/// </summary>
		public event SectionViewModelScaleGroupClearedHandler ScaleGroupCleared;
		public event SectionViewModelScaleGroupSetHandler ScaleGroupSet;

		/// <summary>
		/// The order is: raise Cleared for the old group while the field still holds it, assign the
		/// new group, force its Location to Left, then raise Set. Assigning one group to two sides
		/// leaves both fields pointing to it, with Location set by the later assignment.
		/// </summary>
		public BaseScaleGroupViewModel LeftScaleGroup
		{
			get { return _LeftScaleGroup; }
			set
			{
				if (value == _LeftScaleGroup)
					return;
				if (_LeftScaleGroup != null)
					OnScaleGroupCleared(_LeftScaleGroup);
				_LeftScaleGroup = value;
				if (_LeftScaleGroup != null)
				{
					_LeftScaleGroup.Location = ScaleLocation.Left;
					OnScaleGroupSet(_LeftScaleGroup);
				}
			}
		}

		/// <summary>
		/// Same sequence as LeftScaleGroup, with Location forced to Right.
		/// </summary>
		public BaseScaleGroupViewModel RightScaleGroup
		{
			get { return _RightScaleGroup; }
			set
			{
				if (value == _RightScaleGroup)
					return;
				if (_RightScaleGroup != null)
					OnScaleGroupCleared(_RightScaleGroup);
				_RightScaleGroup = value;
				if (_RightScaleGroup != null)
				{
					_RightScaleGroup.Location = ScaleLocation.Right;
					OnScaleGroupSet(_RightScaleGroup);
				}
			}
		}

		/// <summary>
		/// Same sequence as LeftScaleGroup, with Location forced to Top.
		/// </summary>
		public BaseScaleGroupViewModel TopScaleGroup
		{
			get { return _TopScaleGroup; }
			set
			{
				if (value == _TopScaleGroup)
					return;
				if (_TopScaleGroup != null)
					OnScaleGroupCleared(_TopScaleGroup);
				_TopScaleGroup = value;
				if (_TopScaleGroup != null)
				{
					_TopScaleGroup.Location = ScaleLocation.Top;
					OnScaleGroupSet(_TopScaleGroup);
				}
			}
		}

		/// <summary>
		/// Same sequence as LeftScaleGroup, with Location forced to Bottom.
		/// </summary>
		public BaseScaleGroupViewModel BottomScaleGroup
		{
			get { return _BottomScaleGroup; }
			set
			{
				if (value == _BottomScaleGroup)
					return;
				if (_BottomScaleGroup != null)
					OnScaleGroupCleared(_BottomScaleGroup);
				_BottomScaleGroup = value;
				if (_BottomScaleGroup != null)
				{
					_BottomScaleGroup.Location = ScaleLocation.Bottom;
					OnScaleGroupSet(_BottomScaleGroup);
				}
			}
		}

		protected virtual void OnScaleGroupCleared(BaseScaleGroupViewModel scaleGroup)
		{
			if (ScaleGroupCleared != null)
				ScaleGroupCleared(this, scaleGroup);
		}

		protected virtual void OnScaleGroupSet(BaseScaleGroupViewModel scaleGroup)
		{
			if (ScaleGroupSet != null)
				ScaleGroupSet(this, scaleGroup);
		}

		/// <summary>
		/// Each field is null while that side has no scale group. The constructors only set them
		/// when cloning a source that has one.
		/// </summary>
		protected BaseScaleGroupViewModel _LeftScaleGroup;
		protected BaseScaleGroupViewModel _RightScaleGroup;
		protected BaseScaleGroupViewModel _TopScaleGroup;
		protected BaseScaleGroupViewModel _BottomScaleGroup;

		#endregion Scales

		#region Content

		public event SectionViewModelContentClearedHandler ContentCleared;
		public event SectionViewModelContentSetHandler ContentSet;

		/// <summary>
		/// Same Cleared-then-Set sequence as the scale group properties, but nothing on the content
		/// is changed. Setting null raises only ContentCleared.
		/// </summary>
		public BaseContentViewModel Content
		{
			get { return _Content; }
			set
			{
				if (value == _Content)
					return;
				if (_Content != null)
					OnContentCleared(_Content);
				_Content = value;
				if (_Content != null)
					OnContentSet(_Content);
			}
		}

		protected virtual void OnContentCleared(BaseContentViewModel content)
		{
			if (ContentCleared != null)
				ContentCleared(this, content);
		}

		protected virtual void OnContentSet(BaseContentViewModel content)
		{
			if (ContentSet != null)
				ContentSet(this, content);
		}

		/// <summary>
		/// Null until content is assigned or cloned from a source section.
		/// </summary>
		protected BaseContentViewModel _Content;

		#endregion Content
	}
}
