// Stand-in for the CoDIA library (CoDIA.Extension.EDDDataTypes.ListItem), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Localization;

namespace CoDIA.Extension.EDDDataTypes.ListItem
{
    /// <summary>One entry of an enumeration: its position, value and text.</summary>
    public interface IEnumListItem
    {
        int Index { get; }
        uint Value { get; }
        LocalizedString Text { get; }

        /// <summary>The text of the entry (its Text).</summary>
        LocalizedString Description { get; }

        /// <summary>The help text of the entry (its remedy; empty when it has none).</summary>
        ILocalizedStringValue Help { get; }
    }

    public class EnumListItem : IEnumListItem
    {
        public EnumListItem(int index, uint value, LocalizedString text)
        {
            Index = index;
            Value = value;
            Text = text;
        }

        /// <summary>An entry with a second text (e.g. the remedy of a diagnostic event).</summary>
        public EnumListItem(int index, uint value, LocalizedString text, LocalizedString remedy) : this(index, value, text)
        {
            Remedy = remedy;
        }

        /// <summary>An entry with an image (e.g. the symbol of an event category).</summary>
        public EnumListItem(int index, uint value, LocalizedString text, LocalizedImage image) : this(index, value, text)
        {
            Image = image;
        }

        public LocalizedString Remedy { get; private set; }

        public LocalizedImage Image { get; private set; }

        public int Index { get; private set; }
        public uint Value { get; private set; }
        public LocalizedString Text { get; private set; }

        public LocalizedString Description { get { return Text; } }

        /// <summary>The help text of the entry: its remedy, empty when it has none.</summary>
        public ILocalizedStringValue Help
        {
            get
            {
                return Remedy == null
                    ? new LocalizedStringValue(string.Empty, string.Empty, string.Empty, string.Empty, null)
                    : new LocalizedStringValue(Remedy.Category, Remedy.Key, Remedy.Guid, Remedy.DefaultText, null);
            }
        }

        public override string ToString()
        {
            return Text == null ? Value.ToString() : Text.Text;
        }
    }

    /// <summary>One bit of a bit enumeration: its position, bit value and text.</summary>
    public interface IBitEnumListItem
    {
        int Index { get; }
        uint Value { get; }
        LocalizedString Text { get; }

        /// <summary>The text of the entry (its Text).</summary>
        LocalizedString Description { get; }
    }

    public class BitEnumListItem : IBitEnumListItem
    {
        public BitEnumListItem(int index, uint value, LocalizedString text)
        {
            Index = index;
            Value = value;
            Text = text;
        }

        public int Index { get; private set; }
        public uint Value { get; private set; }
        public LocalizedString Text { get; private set; }

        public LocalizedString Description { get { return Text; } }

        public override string ToString()
        {
            return Text == null ? Value.ToString() : Text.Text;
        }
    }

    /// <summary>Layout and behaviour flags of a menu entry.</summary>
    [Flags]
    public enum MenuListItemAttribute
    {
        None = 0,
        ALIGN_CENTER = 0x1,
        BackgroundImage = 0x2,
        Bitmap = 0x4,
        BottomLeft = 0x8,
        Display = 0x10,
        Edit = 0x20,
        GraphicsSize = 0x40,
        ImageOnly = 0x80,
        Inline = 0x100,
        IsReadOnlyDeviceImage = 0x200,
        ItemPosBottomRight = 0x400,
        Local = 0x800,
        LocalOnlineObject = 0x1000,
        Normal = 0x2000,
        PositionRight = 0x4000,
        READONLY = 0x8000,
        Scale_to_fit = 0x10000,
        ShowImageCentered = 0x20000,
        compressed = 0x40000,
    }

    /// <summary>One entry of a menu: a parameter, a sub-menu, an image or a column break.</summary>
    public abstract class MenuListItem
    {
        protected MenuListItem(string reference, MenuListItemAttribute attributes)
        {
            Reference = reference;
            Attributes = attributes;
        }

        /// <summary>Name of the data object the entry shows (null for a column break).</summary>
        public string Reference { get; private set; }

        public MenuListItemAttribute Attributes { get; private set; }

        public override string ToString()
        {
            return GetType().Name + "(" + Reference + ")";
        }
    }

    /// <summary>A parameter entry; the parameter is resolved by name.</summary>
    public class ParameterMenuListItem : MenuListItem, IParameterMenuListItem
    {
        /// <summary>The name of the parameter, as the reference "$.OnlineDeviceMenu.&lt;reference&gt;.Name" from the module's root (the callers take the parameter's menu path "OnlineDeviceMenu.&lt;reference&gt;" from between the first and the last dot).</summary>
        public DataObjectReferenceValue Name { get { return new DataObjectReferenceValue("$", "OnlineDeviceMenu", Reference ?? string.Empty, "Name"); } }

        /// <summary>The label of the entry: the reference "OnlineDeviceMenu.&lt;reference&gt;.Label" of its label attribute, read by the callers.</summary>
        public DataObjectReferenceValue Label { get { return new DataObjectReferenceValue("OnlineDeviceMenu", Reference ?? string.Empty, "Label"); } }

        public ParameterMenuListItem(string parameterName) : base(parameterName, MenuListItemAttribute.None) { }

        public ParameterMenuListItem(int size, MenuListItemAttribute attributes, string parameterName) : base(parameterName, attributes) { }
    }

    /// <summary>A sub-menu entry; the menu is resolved by name.</summary>
    public class MenuMenuListItem : MenuListItem
    {
        public MenuMenuListItem(string menuName) : base(menuName, MenuListItemAttribute.None) { }
    }

    /// <summary>An image entry.</summary>
    public class ImageMenuListItem : MenuListItem
    {
        public ImageMenuListItem(int imageSize, MenuListItemAttribute attributes, DataObjectReferenceValue imageDataObjectReferenceValue)
            : base(imageDataObjectReferenceValue == null ? null : imageDataObjectReferenceValue.ToString(), attributes)
        {
            ImageSize = imageSize;
        }

        public ImageMenuListItem(MenuListItemAttribute attributes, DataObjectReferenceValue imageDataObjectReferenceValue)
            : this(0, attributes, imageDataObjectReferenceValue)
        {
        }

        /// <summary>An image entry with two sets of flags (item and image flags).</summary>
        public ImageMenuListItem(MenuListItemAttribute attributes, MenuListItemAttribute imageAttributes, DataObjectReferenceValue imageDataObjectReferenceValue)
            : this(0, attributes | imageAttributes, imageDataObjectReferenceValue)
        {
        }

        /// <summary>An image entry naming the image data object.</summary>
        public ImageMenuListItem(string imageName)
            : this(0, MenuListItemAttribute.None, new DataObjectReferenceValue(imageName))
        {
        }

        public int ImageSize { get; private set; }
    }

    /// <summary>Starts a new column; the argument tells whether a line between the columns is left out.</summary>
    public class ColumnbreakMenuListItem : MenuListItem
    {
        public ColumnbreakMenuListItem() : this(0) { }

        public ColumnbreakMenuListItem(int columnbreakDisabledHorizontalLineBetweenColumns) : base(null, MenuListItemAttribute.None)
        {
            DisabledHorizontalLineBetweenColumns = columnbreakDisabledHorizontalLineBetweenColumns;
        }

        public ColumnbreakMenuListItem(MenuListItemAttribute attributes) : base(null, attributes)
        {
        }

        public int DisabledHorizontalLineBetweenColumns { get; private set; }
    }

    /// <summary>A text entry (a heading or a fixed text in a menu).</summary>
    public class StringMenuListItem : MenuListItem
    {
        public StringMenuListItem(int size, LocalizedString text) : base(null, MenuListItemAttribute.None)
        {
            Text = text;
        }

        public LocalizedString Text { get; private set; }

        public LocalizedString Description { get { return Text; } }

        public override string ToString()
        {
            return Text == null ? string.Empty : Text.Text;
        }
    }

    /// <summary>A menu entry that shows a parameter (its Reference names the parameter).</summary>
    public interface IParameterMenuListItem
    {
        string Reference { get; }

        DataObjectReferenceValue Name { get; }

        DataObjectReferenceValue Label { get; }
    }

    /// <summary>A menu of a device description.</summary>
    public interface IEDDMenu
    {
    }

    /// <summary>The kind of a menu of a device description.</summary>
    public enum EDDMenuStyle
    {
        Menu,
        Page,
        Group,
        Window,
        Dialog
    }
}
