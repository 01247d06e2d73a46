// Stand-in for the CoDIA library (CoDIA.BasicDataTypes), written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CoDIA.BasicDataTypes
{
    /// <summary>Base of the parameters the services carry (every CoDIAValue is one).</summary>
    [Serializable]
    public abstract class ServiceParameterBase
    {
    }

    /// <summary>Base of every value the services carry; <see cref="BoxedValue"/> is the plain .NET value.</summary>
    [Serializable]
    public class CoDIAValue : ServiceParameterBase, ICloneable
    {
        /// <summary>The value as a plain object (the value object itself unless a subclass holds a simple value).</summary>
        public virtual object BoxedValue
        {
            get { return this; }
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>The .NET type of the value held (BoxedValue); the value's own type when it holds no simple value.</summary>
        public virtual Type InternalType
        {
            get
            {
                object boxed = BoxedValue;
                return ReferenceEquals(boxed, this) || boxed == null ? GetType() : boxed.GetType();
            }
        }

        /// <summary>Adds the fields that identify the value; together with its type they make up its hash data.</summary>
        protected virtual void OnGetHashData(ArrayList customHashFields)
        {
        }

        /// <summary>The hash data of the value: its type followed by the fields <see cref="OnGetHashData"/> adds.</summary>
        public ArrayList GetHashData()
        {
            ArrayList hashData = new ArrayList();
            hashData.Add(GetType());
            OnGetHashData(hashData);
            return hashData;
        }

        public override string ToString()
        {
            object boxed = BoxedValue;
            return ReferenceEquals(boxed, this) || boxed == null ? GetType().Name : boxed.ToString();
        }
    }

    /// <summary>A value holding one plain .NET value; equal to another of its type with an equal value.</summary>
    [Serializable]
    public abstract class SimpleValue<T> : CoDIAValue
    {
        private readonly T _Value;

        protected SimpleValue(T value)
        {
            _Value = value;
        }

        public T Value
        {
            get { return _Value; }
        }

        public override object BoxedValue
        {
            get { return _Value; }
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Value);
        }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && Equals(((SimpleValue<T>)obj)._Value, _Value);
        }

        public override int GetHashCode()
        {
            return _Value == null ? 0 : _Value.GetHashCode();
        }
    }

    /// <summary>A value that carries the state flags of its data object (none unless a subclass sets them).</summary>
    [Serializable]
    public abstract class BasicDataType : CoDIAValue
    {
        private BasicDataObjectFlagsValue _Flags = new BasicDataObjectFlagsValue(EBasicDataObjectFlags.None);

        public IBasicDataObjectFlagsValue Flags
        {
            get { return _Flags; }
        }
    }

    /// <summary>Base of the structured value types.</summary>
    [Serializable]
    public abstract class ValueType : BasicDataType
    {
    }

    /// <summary>State flags of a data object.</summary>
    [Flags]
    public enum EBasicDataObjectFlags
    {
        None = 0,
        NONE = 0,
        IsNotApplicable = 0x1,
        IsInvalid = 0x2,
        IsModified = 0x4,
        IsReadOnly = 0x8,
        IsDynamic = 0x10
    }

    public interface IBasicDataObjectFlagsValue
    {
        EBasicDataObjectFlags Value { get; }

        /// <summary>The data object does not apply in the device's current configuration.</summary>
        bool IsNotApplicable { get; }
    }

    [Serializable]
    public class BasicDataObjectFlagsValue : CoDIAValue, IBasicDataObjectFlagsValue
    {
        private readonly EBasicDataObjectFlags _Value;

        public BasicDataObjectFlagsValue() : this(EBasicDataObjectFlags.None) { }

        public BasicDataObjectFlagsValue(EBasicDataObjectFlags value)
        {
            _Value = value;
        }

        public EBasicDataObjectFlags Value { get { return _Value; } }

        public override object BoxedValue { get { return _Value; } }

        public bool Has(EBasicDataObjectFlags flag)
        {
            return (_Value & flag) == flag && flag != EBasicDataObjectFlags.None;
        }

        public bool IsNotApplicable { get { return Has(EBasicDataObjectFlags.IsNotApplicable); } }
    }

    /// <summary>
    /// Path of a data object (a parameter, a menu, or an attribute of them): a root name and
    /// further segments, written with '.' between them.
    /// </summary>
    [Serializable]
    public class DataObjectReferenceValue : CoDIAValue
    {
        public const char Separator = '.';

        private readonly string[] _Segments;

        /// <summary>A reference given as its path, the segments separated by <see cref="Separator"/>.</summary>
        public DataObjectReferenceValue(string reference)
        {
            _Segments = string.IsNullOrEmpty(reference) ? new string[0] : reference.Split(Separator);
        }

        public DataObjectReferenceValue(string root, string[] path)
        {
            List<string> segments = new List<string>();
            if (!string.IsNullOrEmpty(root))
            {
                segments.Add(root);
            }
            if (path != null)
            {
                foreach (string segment in path)
                {
                    if (!string.IsNullOrEmpty(segment))
                    {
                        segments.Add(segment);
                    }
                }
            }
            _Segments = segments.ToArray();
        }

        /// <summary>A reference to <paramref name="path"/> below the data object <paramref name="root"/> refers to.</summary>
        public DataObjectReferenceValue(DataObjectReferenceValue root, string[] path)
            : this(root == null ? null : root.ToString(), path)
        {
        }

        /// <summary>A reference given by its path segments, root first.</summary>
        public DataObjectReferenceValue(params string[] path)
        {
            _Segments = path == null ? new string[0] : (string[])path.Clone();
        }

        protected DataObjectReferenceValue(DataObjectReferenceValue other)
        {
            _Segments = other == null ? new string[0] : (string[])other._Segments.Clone();
        }

        /// <summary>First segment (the data object's name).</summary>
        public string Root { get { return _Segments.Length > 0 ? _Segments[0] : string.Empty; } }

        /// <summary>All segments, root first.</summary>
        public string[] Segments { get { return (string[])_Segments.Clone(); } }

        /// <summary>The path segments, root first (the array itself; callers clone it when they keep it).</summary>
        public string[] Value { get { return _Segments; } }

        /// <summary>Segments after the root (for example the attribute name).</summary>
        public string[] Path
        {
            get
            {
                string[] path = new string[Math.Max(0, _Segments.Length - 1)];
                Array.Copy(_Segments, 1, path, 0, path.Length);
                return path;
            }
        }

        /// <summary>A new reference with <paramref name="segment"/> added at the end.</summary>
        public DataObjectReferenceValue Append(string segment)
        {
            string[] path = new string[_Segments.Length];
            Array.Copy(_Segments, path, path.Length);
            List<string> all = new List<string>(path);
            if (!string.IsNullOrEmpty(segment))
            {
                all.Add(segment);
            }
            return new DataObjectReferenceValue((string)null, all.ToArray());
        }

        public override object BoxedValue { get { return ToString(); } }

        public override string ToString()
        {
            return string.Join(Separator.ToString(), _Segments);
        }

        public override bool Equals(object obj)
        {
            DataObjectReferenceValue other = obj as DataObjectReferenceValue;
            return other != null && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }

    public interface ILocalizedStringValue
    {
        string Text { get; }

        /// <summary>Namespace of the resources the text is looked up in.</summary>
        string ResourceNamespace { get; }

        string Id { get; }

        string Uuid { get; }

        string DefaultText { get; }
    }

    /// <summary>A text value carried by the services (message titles, progress texts).</summary>
    [Serializable]
    public class LocalizedStringValue : CoDIAValue, ILocalizedStringValue
    {
        private readonly CoDIA.Infrastructure.Localization.LocalizedString _Value;
        private readonly string _Text;

        public LocalizedStringValue() : this(string.Empty) { }

        /// <summary>A text as it is shown, known by no resource and with no default text.</summary>
        public LocalizedStringValue(string text)
        {
            _Value = new CoDIA.Infrastructure.Localization.UnlocalizedString(string.Empty);
            _Text = text ?? string.Empty;
        }

        /// <summary>The text with its resource namespace, id, uuid and default text.</summary>
        public LocalizedStringValue(CoDIA.Infrastructure.Localization.LocalizedString text)
        {
            _Value = text ?? new CoDIA.Infrastructure.Localization.UnlocalizedString(string.Empty);
            _Text = _Value.Text;
        }

        /// <summary>
        /// A text identified by resource namespace, id and uuid, with its default text. The text
        /// shown is <paramref name="text"/> when given, else the default text, formatted with
        /// <paramref name="stringArgs"/>.
        /// </summary>
        public LocalizedStringValue(string resourceNamespace, string id, string uuid, string defaultText, string text, params object[] stringArgs)
        {
            _Value = new CoDIA.Infrastructure.Localization.LocalizedString(resourceNamespace ?? string.Empty, id ?? string.Empty, uuid ?? string.Empty, defaultText ?? string.Empty, string.Empty);
            _StringArgs = stringArgs ?? new object[0];
            string shown = string.IsNullOrEmpty(text) ? _Value.DefaultText : text;
            if (_StringArgs.Length > 0)
            {
                try { shown = string.Format(shown, _StringArgs); }
                catch (FormatException) { }
            }
            _Text = shown;
        }

        private readonly object[] _StringArgs = new object[0];

        /// <summary>Namespace of the resources the text is looked up in.</summary>
        public string ResourceNamespace { get { return _Value.ResourceNamespace; } }

        public string Id { get { return _Value.Id; } }

        public string Uuid { get { return _Value.Uuid; } }

        public string DefaultText { get { return _Value.DefaultText; } }

        /// <summary>Arguments the text is formatted with.</summary>
        public object[] StringArgs { get { return _StringArgs; } }

        public string Text { get { return _Text; } }

        /// <summary>The text as resource namespace (category), id (key), uuid (guid) and default text.</summary>
        public CoDIA.Infrastructure.Localization.LocalizedString Value { get { return _Value; } }

        public override object BoxedValue { get { return _Text; } }

        public override string ToString()
        {
            return _Text;
        }
    }
    /// <summary>A boolean value.</summary>
    [Serializable]
    public class BooleanValue : SimpleValue<bool>
    {
        public BooleanValue(bool value) : base(value) { }
    }

    /// <summary>A list of data object references (e.g. Structure.TopLevelFunctions).</summary>
    public interface IDataObjectReferenceList
    {
        DataObjectReferenceValue[] Value { get; }
    }

    /// <summary>A list of data object references as a CoDIA value.</summary>
    [Serializable]
    public class DataObjectReferenceListValue : CoDIAValue, IDataObjectReferenceList
    {
        private readonly DataObjectReferenceValue[] _Value;

        public DataObjectReferenceListValue(params DataObjectReferenceValue[] value)
        {
            _Value = value == null ? new DataObjectReferenceValue[0] : (DataObjectReferenceValue[])value.Clone();
        }

        public DataObjectReferenceValue[] Value
        {
            get { return _Value; }
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            foreach (DataObjectReferenceValue reference in _Value)
            {
                customHashFields.Add(reference == null ? string.Empty : reference.ToString());
            }
        }
    }

    /// <summary>A value holding a text.</summary>
    public interface IStringDataType
    {
        string Value { get; }
    }

    /// <summary>A value holding a culture (e.g. the language of the environment, EnvironmentInformation.LanguageId).</summary>
    public interface ICultureInfoDataType
    {
        System.Globalization.CultureInfo Value { get; }
    }

    /// <summary>A culture as a CoDIA value.</summary>
    [Serializable]
    public class CultureInfoValue : CoDIAValue, ICultureInfoDataType
    {
        private readonly System.Globalization.CultureInfo _Value;

        public CultureInfoValue(System.Globalization.CultureInfo value)
        {
            _Value = value ?? System.Globalization.CultureInfo.InvariantCulture;
        }

        public System.Globalization.CultureInfo Value
        {
            get { return _Value; }
        }

        public override object BoxedValue
        {
            get { return _Value; }
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Value.Name);
        }
    }
    /// <summary>A text value.</summary>
    [Serializable]
    public class StringValue : SimpleValue<string>, IStringDataType
    {
        public StringValue(string value) : base(value) { }
    }

    /// <summary>A signed 8-bit value.</summary>
    [Serializable]
    public class I8Value : SimpleValue<sbyte>
    {
        public I8Value(sbyte value) : base(value) { }
    }

    /// <summary>A signed 16-bit value.</summary>
    [Serializable]
    public class I16Value : SimpleValue<short>
    {
        public I16Value(short value) : base(value) { }
    }

    /// <summary>A signed 32-bit value.</summary>
    [Serializable]
    public class I32Value : SimpleValue<int>
    {
        public I32Value(int value) : base(value) { }
    }

    /// <summary>An unsigned 8-bit value.</summary>
    [Serializable]
    public class U8Value : SimpleValue<byte>
    {
        public U8Value(byte value) : base(value) { }
    }

    /// <summary>An unsigned 16-bit value.</summary>
    [Serializable]
    public class U16Value : SimpleValue<ushort>
    {
        public U16Value(ushort value) : base(value) { }
    }

    /// <summary>An unsigned 32-bit value.</summary>
    [Serializable]
    public class U32Value : SimpleValue<uint>
    {
        public U32Value(uint value) : base(value) { }
    }

    /// <summary>A single precision floating point value.</summary>
    [Serializable]
    public class FloatValue : SimpleValue<float>
    {
        public FloatValue(float value) : base(value) { }
    }

    /// <summary>A point in time.</summary>
    [Serializable]
    public class DateTimeValue : SimpleValue<DateTime>
    {
        public DateTimeValue(DateTime value) : base(value) { }
    }

    /// <summary>A double precision floating point value.</summary>
    [Serializable]
    public class DoubleValue : SimpleValue<double>
    {
        public DoubleValue(double value) : base(value) { }
    }

    /// <summary>An image as a value: the resource category and the file name.</summary>
    [Serializable]
    public class LocalizedImageValue : CoDIAValue
    {
        private readonly string _Category;
        private readonly string _FileName;

        public LocalizedImageValue(string category, string fileName)
        {
            _Category = category ?? string.Empty;
            _FileName = fileName ?? string.Empty;
        }

        public string Category { get { return _Category; } }

        public string FileName { get { return _FileName; } }

        public override object BoxedValue { get { return _Category + "/" + _FileName; } }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Category);
            customHashFields.Add(_FileName);
        }
    }
}
