// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.Attributes), written from this project's callers.
using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.Attributes
{
    /// <summary>Base of the decorators that give a text (label, help, unit) by resource entry and default text.</summary>
    public abstract class TextDecoratorAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected TextDecoratorAttributeBase(string resourceNamespace, string key, string uuid, string defaultText, string description)
        {
            ResourceNamespace = resourceNamespace;
            Key = key;
            Uuid = uuid;
            DefaultText = defaultText;
            Description = description;
        }

        public string ResourceNamespace { get; private set; }
        public string Key { get; private set; }
        public string Uuid { get; private set; }
        public string DefaultText { get; private set; }
        public string Description { get; private set; }
    }

    /// <summary>The label of a data object.</summary>
    public class ConstantLabelAttribute : TextDecoratorAttributeBase
    {
        public ConstantLabelAttribute(string resourceName, string resourceItem, string defaultGuid, string defaultText, string defaultDescription)
            : base(resourceName, resourceItem, defaultGuid, defaultText, defaultDescription) { }

        /// <summary>
        /// The same label under the other parameter names some callers use (globalResourceClass,
        /// label, identifier, defaultText, defaultHelp); <paramref name="isGlobalResource"/> only
        /// tells the two spellings apart.
        /// </summary>
        public ConstantLabelAttribute(string globalResourceClass, string label, string identifier, string defaultText, string defaultHelp, bool isGlobalResource = true)
            : base(globalResourceClass, label, identifier, defaultText, defaultHelp) { }

        public ConstantLabelAttribute(System.Resources.ResourceManager resourceName, string resourceItem, string defaultGuid, string defaultText, string defaultDescription)
            : base(resourceName == null ? null : resourceName.BaseName, resourceItem, defaultGuid, defaultText, defaultDescription) { }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.Label = DefaultText;
            dataObject.LabelText = new CoDIA.Infrastructure.Localization.LocalizedString(ResourceNamespace, Key, Uuid, DefaultText, Description);
        }
    }

    /// <summary>The help text of a data object.</summary>
    public class ConstantHelpAttribute : TextDecoratorAttributeBase
    {
        public ConstantHelpAttribute(string resourceNamespace, string key, string uuid, string defaultText, string description)
            : base(resourceNamespace, key, uuid, defaultText, description) { }

        public ConstantHelpAttribute(System.Resources.ResourceManager resourceName, string key, string uuid, string defaultText, string description)
            : base(resourceName == null ? null : resourceName.BaseName, key, uuid, defaultText, description) { }

        public override void Apply(DataObjectBase dataObject) { dataObject.Help = DefaultText; }
    }

    /// <summary>A fixed unit.</summary>
    public class ConstantUnitAttribute : TextDecoratorAttributeBase
    {
        public ConstantUnitAttribute(string resourceName, string resourceItem, string defaultGuid, string defaultText, string unitMethodName)
            : base(resourceName, resourceItem, defaultGuid, defaultText, unitMethodName) { }

        public ConstantUnitAttribute(System.Resources.ResourceManager resourceName, string resourceItem, string defaultGuid, string defaultText, string unitMethodName)
            : base(resourceName == null ? null : resourceName.BaseName, resourceItem, defaultGuid, defaultText, unitMethodName) { }

        public override void Apply(DataObjectBase dataObject) { dataObject.Unit = DefaultText; }
    }

    /// <summary>A unit its dependencies set; the text given is the initial one.</summary>
    public class DynamicUnitAttribute : TextDecoratorAttributeBase
    {
        public DynamicUnitAttribute(string resourceName, string resourceItem, string defaultSrcID, string defaultText, string unitMethodName)
            : base(resourceName, resourceItem, defaultSrcID, defaultText, unitMethodName) { }

        public DynamicUnitAttribute(System.Resources.ResourceManager resourceManager, string resourceItem, string defaultSrcID, string defaultText, string unitMethodName)
            : base(resourceManager == null ? null : resourceManager.BaseName, resourceItem, defaultSrcID, defaultText, unitMethodName) { }

        public override void Apply(DataObjectBase dataObject) { dataObject.Unit = DefaultText; }
    }

    /// <summary>The help file page of a data object.</summary>
    public class ConstantHelpLinkAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantHelpLinkAttribute(string link) { HelpLink = link; }

        public string HelpLink { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.HelpLink = HelpLink; }
    }

    /// <summary>Base of the default value decorators.</summary>
    public abstract class DefaultAttributeBase : DataObjectDecoratorAttributeBase
    {
        protected DefaultAttributeBase(object value) { Value = value; }

        public object Value { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.DefaultValue = Value; }
    }

    public class ConstantU8DefaultAttribute : DefaultAttributeBase
    {
        public ConstantU8DefaultAttribute(byte value) : base(value) { }
    }

    public class ConstantU16DefaultAttribute : DefaultAttributeBase
    {
        public ConstantU16DefaultAttribute(ushort value) : base(value) { }
    }

    public class ConstantU32DefaultAttribute : DefaultAttributeBase
    {
        public ConstantU32DefaultAttribute(uint value) : base(value) { }
    }

    public class ConstantI32DefaultAttribute : DefaultAttributeBase
    {
        public ConstantI32DefaultAttribute(int value) : base(value) { }
    }

    public class ConstantFloatDefaultAttribute : DefaultAttributeBase
    {
        public ConstantFloatDefaultAttribute(float value) : base(value) { }
    }

    /// <summary>A default its dependencies may change; the value given is the initial one.</summary>
    public class DynamicFloatDefaultAttribute : DefaultAttributeBase
    {
        public DynamicFloatDefaultAttribute(float value) : base(value) { }
    }

    public class ConstantStringDefaultAttribute : DefaultAttributeBase
    {
        public ConstantStringDefaultAttribute(string value) : base(value) { }
    }

    /// <summary>The regular expression a text value must match (checked by StringRegexValidationMatchRule).</summary>
    public class ConstantStringValidationRegexAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantStringValidationRegexAttribute(string pattern) { Regex = pattern; }

        public string Regex { get; private set; }

        public override void Apply(DataObjectBase dataObject) { dataObject.ValidationRegex = Regex; }
    }

    /// <summary>Marks a data object without constraints.</summary>
    public class NoConstraintsAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>The value is not saved with the dataset.</summary>
    public class NotPersistentAttribute : DataObjectDecoratorAttributeBase
    {
        public override void Apply(DataObjectBase dataObject) { dataObject.IsPersistent = false; }
    }

    /// <summary>The object is left out of printouts.</summary>
    public class NotPrintableAttribute : DataObjectDecoratorAttributeBase
    {
        public override void Apply(DataObjectBase dataObject) { dataObject.IsPrintable = false; }
    }

    /// <summary>The units of the measured values are read again after this one is written.</summary>
    public class RefreshUnitAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>The measured values are read again after this one is written.</summary>
    public class RefreshMeasurementValuesAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>Hidden from the tools for process (operator) use.</summary>
    public class HideFromToolsForProcessAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>Not shown by the tools.</summary>
    public class NotVisibleFromToolsAttribute : DataObjectDecoratorAttributeBase
    {
        public override void Apply(DataObjectBase dataObject) { dataObject.Visibility = VisibilityType.Hidden; }
    }

    /// <summary>Task the object belongs to: user operation.</summary>
    public class TaskForUserAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>Task the object belongs to: test.</summary>
    public class TaskForTestAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>Task the object belongs to: commissioning.</summary>
    public class TaskForCommissioningAttribute : DataObjectDecoratorAttributeBase
    {
    }

    /// <summary>The data object class a field decorator set is meant for.</summary>
    public class DataObjectPropertyDecoratorAttribute : DataObjectDecoratorAttributeBase
    {
        public DataObjectPropertyDecoratorAttribute(Type dataObjectType) { DataObjectType = dataObjectType; }

        public Type DataObjectType { get; private set; }
    }

    /// <summary>Block (profile) affinity of a parameter.</summary>
    public class ProBlockAffinityAttribute : DataObjectDecoratorAttributeBase
    {
        public ProBlockAffinityAttribute(int block) { Block = block; }

        public int Block { get; private set; }
    }

    /// <summary>A text shown for the object in views.</summary>
    public class ViewTextAttribute : DataObjectDecoratorAttributeBase
    {
        public ViewTextAttribute(string text) { Text = text; }

        public string Text { get; private set; }
    }

    /// <summary>The unique identifier of the object.</summary>
    public class ConstantUniqueIdAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantUniqueIdAttribute(string uniqueId) { UniqueId = uniqueId; }

        public string UniqueId { get; private set; }
    }

    /// <summary>The identifier of the object in the device description.</summary>
    public class ConstantIdentifierAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantIdentifierAttribute(string identifier) { Identifier = identifier; }

        public string Identifier { get; private set; }
    }

    /// <summary>The read command text of the object.</summary>
    public class ConstantReadCommandAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantReadCommandAttribute(string command) { Command = command; }

        public string Command { get; private set; }
    }

    /// <summary>The write command text of the object.</summary>
    public class ConstantWriteCommandAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantWriteCommandAttribute(string command) { Command = command; }

        public string Command { get; private set; }
    }

    /// <summary>The transaction number of the command.</summary>
    public class ConstantTransactionNumberAttribute : DataObjectDecoratorAttributeBase
    {
        public ConstantTransactionNumberAttribute(short number) { Number = number; }

        public short Number { get; private set; }
    }

    /// <summary>A tool tip text.</summary>
    public class ToolTipAttribute : DataObjectDecoratorAttributeBase
    {
        public ToolTipAttribute(string text) { Text = text; }

        public string Text { get; private set; }
    }
}
