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
    }

    /// <summary>An unsigned integer variable.</summary>
    [Serializable]
    public class UnsignedInteger : SimpleValue<ulong>, IArithmetic
    {
        public UnsignedInteger(ulong value) : base(value) { }
    }

    /// <summary>A single precision floating point variable.</summary>
    [Serializable]
    public class Float : SimpleValue<float>, IArithmetic
    {
        public Float(float value) : base(value) { }
    }

    /// <summary>A double precision floating point variable.</summary>
    [Serializable]
    public class Double : SimpleValue<double>, IArithmetic
    {
        public Double(double value) : base(value) { }
    }
}
