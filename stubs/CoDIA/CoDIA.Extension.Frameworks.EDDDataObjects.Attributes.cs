// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.EDDDataObjects.Attributes), written from this project's callers.
using System;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace CoDIA.Extension.Frameworks.EDDDataObjects.Attributes
{
    /// <summary>Gives the entries of an enumeration.</summary>
    public interface IEDDEnumerationListProvider
    {
        EnumItemsList GetList();
    }

    /// <summary>Gives the bits of a bit enumeration.</summary>
    public interface IEDDBitEnumerationListProvider
    {
        BitEnumItemsList GetList();
    }

    /// <summary>User levels (as numbers: 1 operator ... 4 service).</summary>
    public enum UserLevel
    {
        Operator = 1,
        Maintenance = 2,
        Expert = 3,
        Service = 4
    }

    /// <summary>User levels as a 16-bit bit enumeration value.</summary>
    public enum BitEnumUserLevel16 : ushort
    {
        Operator = 1,
        Maintenance = 2,
        Expert = 3,
        Service = 4
    }

    /// <summary>User levels under the names of the user administration (1 end user ... 4 administrators).</summary>
    public enum UserLevelType
    {
        EndUser = 1,
        Maintenance = 2,
        Superuser = 3,
        SelectiveAdmin = 4,
        Superadmin = 4
    }

    /// <summary>User levels as numbered in the menus (UL1, UL2, ...).</summary>
    public enum EnumUserLevel
    {
        UL1UserPlusLocal = 1,
        UL2Experts = 2
    }

    /// <summary>Dataset affinity numbers.</summary>
    public enum DatasetAffinityType : long
    {
        None = 0
    }

    /// <summary>The datasets a parameter belongs to, one bit each (up/download, compare, reset).</summary>
    [Flags]
    public enum DataSetType : long
    {
        UpDownloadDatasetParameter = 1,
        CompareDatasetParameter = 2,
        ResetDatasetParameter = 4
    }

    /// <summary>The default dataset affinity (up/download and compare).</summary>
    public enum DefaultDataset : long
    {
        UpDownloadDatasetParameter = 3
    }

    /// <summary>Whether a parameter belongs to one dataset or to several.</summary>
    public enum AffinityMode : long
    {
        SINGLE = 3,
        MULTIPLE = 7
    }

    /// <summary>The user level from which the object is valid; optionally the parameter holding the current level.</summary>
    public class UserLevelValidityAttribute : DataObjectDecoratorAttributeBase
    {
        public UserLevelValidityAttribute(long userLevel) : this(userLevel, null) { }

        public UserLevelValidityAttribute(long userLevel, string userLevelParameter)
        {
            UserLevel = (int)userLevel;
            UserLevelParameter = userLevelParameter;
        }

        public UserLevelValidityAttribute(EnumMenuUserLevel userLevel, string userLevelParameter) : this((long)userLevel, userLevelParameter) { }

        public UserLevelValidityAttribute(UserLevel userLevel) : this((long)userLevel, null) { }

        public UserLevelValidityAttribute(UserLevel userLevel, string userLevelParameter) : this((long)userLevel, userLevelParameter) { }

        public UserLevelValidityAttribute(BitEnumUserLevel16 userLevel) : this((long)userLevel, null) { }

        public UserLevelValidityAttribute(BitEnumUserLevel16 userLevel, string userLevelParameter) : this((long)userLevel, userLevelParameter) { }

        public UserLevelValidityAttribute(EnumUserLevel userLevel, string userLevelParameter) : this((long)userLevel, userLevelParameter) { }

        public UserLevelValidityAttribute(UserLevelType userLevel) : this((long)userLevel, null) { }

        public UserLevelValidityAttribute(UserLevelType userLevel, string userLevelParameter) : this((long)userLevel, userLevelParameter) { }

        public int UserLevel { get; private set; }

        public string UserLevelParameter { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.UserLevel = UserLevel;
            dataObject.UserLevelReference = UserLevelParameter;
        }
    }

    /// <summary>The user levels needed to see and to write the object.</summary>
    public class UserLevelAttribute : DataObjectDecoratorAttributeBase
    {
        public UserLevelAttribute(long userLevel) : this(userLevel, userLevel) { }

        public UserLevelAttribute(long userLevel, long engineeringPermissionLevel)
        {
            UserLevel = (int)userLevel;
            WriteUserLevel = (int)engineeringPermissionLevel;
        }

        /// <summary>A user level with the parameter holding the current level.</summary>
        public UserLevelAttribute(long userLevel, string userLevelParameter) : this(userLevel, userLevel)
        {
            UserLevelParameter = userLevelParameter;
        }

        public string UserLevelParameter { get; private set; }

        public UserLevelAttribute(UserLevelType userLevel) : this((long)userLevel) { }

        public UserLevelAttribute(UserLevelType userLevel, UserLevelType engineeringPermissionLevel) : this((long)userLevel, (long)engineeringPermissionLevel) { }

        public UserLevelAttribute(UserLevel userLevel) : this((long)userLevel) { }

        public UserLevelAttribute(UserLevel userLevel, UserLevel engineeringPermissionLevel) : this((long)userLevel, (long)engineeringPermissionLevel) { }

        public UserLevelAttribute(BitEnumUserLevel16 userLevel) : this((long)userLevel) { }

        public UserLevelAttribute(BitEnumUserLevel16 userLevel, BitEnumUserLevel16 engineeringPermissionLevel) : this((long)userLevel, (long)engineeringPermissionLevel) { }

        public int UserLevel { get; private set; }

        public int WriteUserLevel { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.UserLevel = UserLevel;
            dataObject.WriteUserLevel = WriteUserLevel;
            if (UserLevelParameter != null)
            {
                dataObject.UserLevelReference = UserLevelParameter;
            }
        }
    }

    /// <summary>The dataset(s) the object belongs to: an affinity number and the dataset names ('|' or ',' separated).</summary>
    public class DatasetAffinityAttribute : DataObjectDecoratorAttributeBase
    {
        public DatasetAffinityAttribute(long dataObjectID, string functionName)
        {
            Affinity = (int)dataObjectID;
            Datasets = functionName;
        }

        /// <summary>The dataset named by a resource entry (its item is the dataset name).</summary>
        public DatasetAffinityAttribute(long dataObjectID, string resourceName, string resourceItem) : this(dataObjectID, resourceItem) { }

        public DatasetAffinityAttribute(DatasetAffinityType dataObjectID, string functionName) : this((long)dataObjectID, functionName) { }

        public DatasetAffinityAttribute(DataSetType dataObjectID, string functionName) : this((long)dataObjectID, functionName) { }

        public DatasetAffinityAttribute(DefaultDataset dataObjectID, string functionName) : this((long)dataObjectID, functionName) { }

        public DatasetAffinityAttribute(AffinityMode dataObjectID, string functionName) : this((long)dataObjectID, functionName) { }

        public int Affinity { get; private set; }

        public string Datasets { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.DatasetAffinity = Affinity;
            dataObject.DatasetNames = string.IsNullOrEmpty(Datasets)
                ? new string[0]
                : Datasets.Split(new[] { '|', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>The object is not shown.</summary>
    public class NotVisibleAttribute : DataObjectDecoratorAttributeBase
    {
        public override void Apply(DataObjectBase dataObject) { dataObject.Visibility = VisibilityType.Hidden; }
    }

    /// <summary>The enumeration of an enumerated object, from a provider class.</summary>
    public class ConstantEDDEnumeratedListAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDEnumeratedListAttribute(Type enumType) { ProviderType = enumType; }

        public Type ProviderType { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            IEDDEnumeratedDataObject enumerated = dataObject as IEDDEnumeratedDataObject;
            if (enumerated != null && ProviderType != null && typeof(IEDDEnumerationListProvider).IsAssignableFrom(ProviderType))
            {
                enumerated.EnumList = ((IEDDEnumerationListProvider)Activator.CreateInstance(ProviderType)).GetList();
            }
        }
    }

    /// <summary>An enumeration its dependencies may change; the provider gives the initial one.</summary>
    public class DynamicEDDEnumeratedListAttribute : ConstantEDDEnumeratedListAttribute
    {
        public DynamicEDDEnumeratedListAttribute(Type enumType) : base(enumType) { }
    }

    /// <summary>The bits of a bit-enumerated object, from a provider class.</summary>
    public class ConstantEDDBitEnumeratedListAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDBitEnumeratedListAttribute(Type providerType) { ProviderType = providerType; }

        public Type ProviderType { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            IEDDBitEnumeratedDataObject enumerated = dataObject as IEDDBitEnumeratedDataObject;
            if (enumerated != null && ProviderType != null && typeof(IEDDBitEnumerationListProvider).IsAssignableFrom(ProviderType))
            {
                enumerated.BitEnumList = ((IEDDBitEnumerationListProvider)Activator.CreateInstance(ProviderType)).GetList();
            }
        }
    }

    /// <summary>The entries of a menu, from a provider class.</summary>
    public class ConstantEDDMenuValueListAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuValueListAttribute(Type providerType) : this(providerType, null, null) { }

        protected ConstantEDDMenuValueListAttribute(Type providerType, bool[] validity, bool[] printability)
        {
            ProviderType = providerType;
            Validity = validity;
            Printability = printability;
        }

        public Type ProviderType { get; private set; }

        /// <summary>Initial validity of each entry (null: all valid).</summary>
        public bool[] Validity { get; private set; }

        /// <summary>Initial printability of each entry (null: all printable).</summary>
        public bool[] Printability { get; private set; }

        /// <summary>False when every entry starts invalid (and no <see cref="Validity"/> is given).</summary>
        protected bool AllValid { get; set; } = true;

        public override void Apply(DataObjectBase dataObject)
        {
            EDDMenuDataObject menu = dataObject as EDDMenuDataObject;
            if (menu != null && ProviderType != null && typeof(IEDDMenuItemsListProvider).IsAssignableFrom(ProviderType))
            {
                EDDDataTypes.ListItem.MenuListItem[] items = ((IEDDMenuItemsListProvider)Activator.CreateInstance(ProviderType)).GetList();
                menu.SetItems(items, Validity ?? (AllValid ? null : new bool[items == null ? 0 : items.Length]), Printability);
            }
        }
    }

    /// <summary>Menu entries whose validity and printability the menu's dependencies switch.</summary>
    public class DynamicEDDMenuValueListAttribute : ConstantEDDMenuValueListAttribute
    {
        public DynamicEDDMenuValueListAttribute(Type providerType) : base(providerType, null, null) { }

        public DynamicEDDMenuValueListAttribute(Type providerType, bool[] validity) : base(providerType, validity, null) { }

        /// <summary>Entries that all start valid (<paramref name="allValid"/> true) or all invalid.</summary>
        public DynamicEDDMenuValueListAttribute(Type providerType, bool allValid) : base(providerType, null, null)
        {
            AllValid = allValid;
        }

        public DynamicEDDMenuValueListAttribute(Type providerType, bool[] validity, bool[] printability) : base(providerType, validity, printability) { }

        /// <summary>The pages of the sequence container <paramref name="sequenceName"/>.</summary>
        public DynamicEDDMenuValueListAttribute(string sequenceName, Type providerType) : base(providerType, null, null)
        {
            SequenceName = sequenceName;
        }

        public string SequenceName { get; private set; }
    }

    /// <summary>The layout style of a menu.</summary>
    public class ConstantEDDMenuStyleAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuStyleAttribute(EnumMenuStyle style) : this(style.ToString()) { }

        public ConstantEDDMenuStyleAttribute(string style) { Style = style; }

        public string Style { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            EDDMenuDataObject menu = dataObject as EDDMenuDataObject;
            if (menu != null)
            {
                menu.Style = Style;
            }
        }
    }

    /// <summary>A menu style its dependencies may change (e.g. a plug-in style from <see cref="EDDMenuStyle.PLUGIN"/>).</summary>
    public class DynamicEDDMenuStyleAttribute : ConstantEDDMenuStyleAttribute
    {
        public DynamicEDDMenuStyleAttribute(string style) : base(style) { }
    }

    /// <summary>Builds menu style strings.</summary>
    public static class EDDMenuStyle
    {
        /// <summary>A style shown by a plug-in control: "PLUGIN(style,assembly,control,argument)".</summary>
        public static string PLUGIN(string style, string assembly, string control, string argument)
        {
            return string.Format("PLUGIN({0},{1},{2},{3})", style, assembly, control, argument);
        }
    }

    /// <summary>The access of a menu.</summary>
    public class ConstantEDDMenuAccessAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess content) { Access = content; }

        public EnumMenuMethodAccess Access { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            EDDMenuDataObject menu = dataObject as EDDMenuDataObject;
            if (menu != null)
            {
                menu.Access = Access;
            }
        }
    }

    /// <summary>Marks the entry root of a menu tree.</summary>
    public class ConstantEDDMenuEntryRootAttribute : DataObjectDecoratorAttributeBase
    {
        public override void Apply(DataObjectBase dataObject)
        {
            EDDMenuDataObject menu = dataObject as EDDMenuDataObject;
            if (menu != null)
            {
                menu.IsEntryRoot = true;
            }
        }
    }

    /// <summary>The image of an image object: a resource category and a file name.</summary>
    public class ConstantEDDImagePathAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDImagePathAttribute(string resourceClassName, string path)
        {
            Category = resourceClassName;
            Path = path;
        }

        public string Category { get; private set; }

        public string Path { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            EDDImageDataObject image = dataObject as EDDImageDataObject;
            if (image != null)
            {
                image.ImageCategory = Category;
                image.ImagePath = Path;
            }
        }
    }

    /// <summary>An image its dependencies may change; the path given is the initial one.</summary>
    public class DynamicEDDImagePathAttribute : ConstantEDDImagePathAttribute
    {
        public DynamicEDDImagePathAttribute(string category, string path) : base(category, path) { }
    }

    /// <summary>Edit and display format (printf style, e.g. "6.1f").</summary>
    public class ConstantEDDEditDisplayFormatAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDEditDisplayFormatAttribute(string format) { Format = format; }

        public string Format { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.DisplayFormat = Format;
            dataObject.EditFormat = Format;
        }
    }

    /// <summary>A format its dependencies may change; the format given is the initial one.</summary>
    public class DynamicEDDEditDisplayFormatAttribute : ConstantEDDEditDisplayFormatAttribute
    {
        public DynamicEDDEditDisplayFormatAttribute(string format) : base(format) { }
    }

    /// <summary>Edit format only.</summary>
    public class ConstantEDDEditFormatAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDEditFormatAttribute(string format) { Format = format; }

        public string Format { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.EditFormat = Format; }
    }

    /// <summary>Display format only.</summary>
    public class ConstantEDDDisplayFormatAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDDisplayFormatAttribute(string format) { Format = format; }

        public string Format { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.DisplayFormat = Format; }
    }

    /// <summary>Display style of a variable.</summary>
    public class ConstantEDDVariableStyleAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantEDDVariableStyleAttribute(string style) { Style = style; }

        public string Style { get; private set; }
    }

    /// <summary>The maximum length of a text value.</summary>
    public class EDDStringSizeAttribute : DataObjectDecoratorAttributeBase
    {
        public EDDStringSizeAttribute(int length) { Size = length; }

        public int Size { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.Size = Size; }
    }

    /// <summary>Whether a text value is checked by its regular expression.</summary>
    public class IsCheckedByRegularExpressionAttribute : DataObjectDecoratorAttributeBase
    {
        public IsCheckedByRegularExpressionAttribute(bool isChecked) { IsChecked = isChecked; }

        public bool IsChecked { get; private set; }
    }

    /// <summary>Row layout of an object in a menu.</summary>
    public class DefaultRowLayoutAttribute : DataObjectDecoratorAttributeBase
    {
        public DefaultRowLayoutAttribute(DefaultRowLayout layout) { Layout = layout; }

        public DefaultRowLayout Layout { get; private set; }
    }

    /// <summary>Formats the documentation (printout) of a float value with its unit.</summary>
    public class EDDDocUnitFormatting
    {
        public string Format(DataObjectBase dataObject)
        {
            object value = dataObject == null ? null : dataObject.ValueObject;
            if (value == null)
            {
                return string.Empty;
            }
            return string.IsNullOrEmpty(dataObject.Unit) ? value.ToString() : value + " " + dataObject.Unit;
        }
    }

    /// <summary>The class that formats the documentation of a float value.</summary>
    public class DynamicEDDFloatDocumentationAttribute : DataObjectDecoratorAttributeBase
    {
        public DynamicEDDFloatDocumentationAttribute(Type formatterType) { FormatterType = formatterType; }

        public Type FormatterType { get; private set; }
    }
}
