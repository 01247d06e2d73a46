// Stand-in for the CoDIA library (CoDIA.Extension.EDDDataTypes.VariableType), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;

namespace CoDIA.Extension.EDDDataTypes.VariableType
{
    /// <summary>A device description variable holding a number.</summary>
    public interface IArithmetic
    {
    }

    /// <summary>A device description variable holding an entry of an enumeration.</summary>
    public interface IEnumeration
    {
    }

    /// <summary>A device description variable holding a text.</summary>
    public interface IString
    {
    }

    /// <summary>A signed integer variable.</summary>
    [Serializable]
    public class Integer : SimpleValue<long>, IArithmetic
    {
        public Integer(long value) : base(value) { }

        /// <summary>The full name of the variable type (the text of a data object's type attribute).</summary>
        public override string ToString() { return GetType().FullName; }
    }

    /// <summary>An unsigned integer variable.</summary>
    [Serializable]
    public class UnsignedInteger : SimpleValue<ulong>, IArithmetic
    {
        public UnsignedInteger(ulong value) : base(value) { }

        /// <summary>The full name of the variable type (the text of a data object's type attribute).</summary>
        public override string ToString() { return GetType().FullName; }
    }

    /// <summary>A single precision floating point variable.</summary>
    [Serializable]
    public class Float : SimpleValue<float>, IArithmetic
    {
        public Float(float value) : base(value) { }

        /// <summary>The full name of the variable type (the text of a data object's type attribute).</summary>
        public override string ToString() { return GetType().FullName; }
    }

    /// <summary>A double precision floating point variable.</summary>
    [Serializable]
    public class Double : SimpleValue<double>, IArithmetic
    {
        public Double(double value) : base(value) { }

        /// <summary>The full name of the variable type (the text of a data object's type attribute).</summary>
        public override string ToString() { return GetType().FullName; }
    }

    /// <summary>
    /// The "Type" attribute of a data object that holds no number: the full name of its type (a text), marked
    /// as enumeration or text where it is one (a number's attribute is its variable type, see Of).
    /// </summary>
    [Serializable]
    public class VariableTypeName : StringValue
    {
        public VariableTypeName(string name) : base(name) { }

        /// <summary>The type attribute of <paramref name="dataObject"/>: for a number the variable type itself (Float, Integer, UnsignedInteger).</summary>
        public static CoDIAValue Of(object dataObject)
        {
            string name = dataObject == null ? string.Empty : dataObject.GetType().FullName;
            if (dataObject is CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDEnumeratedDataObject
                || dataObject is CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDBitEnumeratedDataObject
                || dataObject is CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes.EnumerationDataObject)
            {
                return new EnumerationTypeName(name);
            }
            if (dataObject is CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes.StringDataObject)
            {
                return new StringTypeName(name);
            }
            if (dataObject is CoDIA.Extension.Frameworks.DataObjects.FloatDataObject)
            {
                return new Float(0);
            }
            if (dataObject is CoDIA.Extension.Frameworks.DataObjects.I32DataObject)
            {
                return new Integer(0);
            }
            if (dataObject is CoDIA.Extension.Frameworks.DataObjects.U8DataObject || dataObject is CoDIA.Extension.Frameworks.DataObjects.U16DataObject
                || dataObject is CoDIA.Extension.Frameworks.DataObjects.U32DataObject)
            {
                return new UnsignedInteger(0);
            }
            return new VariableTypeName(name);
        }
    }

    [Serializable]
    public class EnumerationTypeName : VariableTypeName, IEnumeration
    {
        public EnumerationTypeName(string name) : base(name) { }
    }

    [Serializable]
    public class StringTypeName : VariableTypeName, IString
    {
        public StringTypeName(string name) : base(name) { }
    }
}
