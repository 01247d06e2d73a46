using System;
using System.Xml.Serialization;

namespace LORVINOR.CoDIA.Interface.Data.Types.Implementation
{
    /// <summary>
    /// Reference to a single data element.
    /// </summary>
    public interface IDataReference : IDisposable, IXmlSerializable, IConvertible, ICloneable
    {
        /// <summary>
        /// Gets the reference id.
        /// </summary>
        string ReferenceID { get; }

        /// <summary>
        /// Gets the boxed value.
        /// </summary>
        object BoxedValue { get; }

        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="newValue">The new value.</param>
        void SetValue(object newValue);

        /// <summary>
        /// Compares this reference with the passed container.
        /// </summary>
        /// <param name="container">The container.</param>
        IDataReference Compare(object container);
    }
}
