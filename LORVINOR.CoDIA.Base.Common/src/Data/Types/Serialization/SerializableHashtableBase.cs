using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Serialization
{
    /// <summary>
    /// Serializer for  hashtables
    /// </summary>
    [Serializable]
    public class SerializableHashtableBase
        : Hashtable
        , IXmlSerializable
        , IConvertible
    {
        /// <summary>
        /// The entities
        /// </summary>
        private readonly string entities = "Entities";

        /// <summary>
        /// Initializes a new instance of the <see cref="SerializableHashtableBase"/> class.
        /// </summary>
        public SerializableHashtableBase()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SerializableHashtableBase"/> class.
        /// </summary>
        /// <param name="capacity">The capacity.</param>
        public SerializableHashtableBase(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SerializableHashtableBase"/> class.
        /// </summary>
        /// <param name="rhs">The RHS.</param>
        public SerializableHashtableBase(IDictionary rhs)
            : base(rhs)
        {
        }

        /// <summary>
        /// Create hashTable form serializable object
        /// </summary>
        /// <param name="serialInfo">The serial info.</param>
        /// <param name="context">The context.</param>
        public SerializableHashtableBase(System.Runtime.Serialization.SerializationInfo serialInfo, System.Runtime.Serialization.StreamingContext context)
            : base(serialInfo, context)
        {
        }

        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WriteXml(XmlWriter writer)
        {
            // Layout: an empty Entities element carrying the count, then one Entity sibling per
            // pair. ReadXml relies on the count coming first to know how many entities to read.
            // For one pair 7 → "A" this gives <Entities count="1"/><Entity key="System.Int32"
            // value="System.String"><key><Id>7</Id></key><value><Label>A</Label></value></Entity>.
            writer.WriteStartElement(entities);
            writer.WriteAttributeString("count", Count.ToString());
            writer.WriteEndElement();

            // Hashtable order is not defined, so entries may be written in any order. Reading adds
            // them back regardless of order.
            foreach (object key in Keys)
            {
                // Each value must be non-null, because GetType on a null value throws here before
                // OnWriteValue checks its contract.
                object val = this[key];

                writer.WriteStartElement("Entity");

                // FullName holds no assembly name, which is why GetClassType searches several
                // assemblies to resolve it.
                writer.WriteAttributeString("key", key.GetType().FullName);
                writer.WriteAttributeString("value", val.GetType().FullName);

                // ReadXml expects exactly the element names key and value around each part.
                writer.WriteStartElement("key");
                OnWriteKey(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                OnWriteValue(writer, val);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Gets the schema.
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable expects null here, and no schema is offered.
            return (null);
        }

        /// <summary>
        /// Reads the XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public void ReadXml(XmlReader reader)
        {
            // Read moves from the element wrapping this table onto Entities. A missing count
            // attribute converts to 0, and then no entities are read.
            reader.Read();
            reader.MoveToFirstAttribute();
            int count = Convert.ToInt32(reader.GetAttribute("count"));

            for (int i = 0; i < count; i++)
            {
                // After the count, the reader may still rest on Entities. The name check then
                // steps once more to reach the first Entity.
                reader.Read();

                if (reader.Name == entities)
                {
                    reader.Read();
                }

                // GetAttribute looks up by name, so these moves only position the reader, and the
                // two attributes may come in any order.
                reader.MoveToFirstAttribute();

                string keyType = reader.GetAttribute("key");

                reader.MoveToNextAttribute();

                string valType = reader.GetAttribute("value");

                // An Entity lacking either type name still counts toward count but adds nothing.
                if (!DataHelper.IsNullOrEmptyString(keyType) && !DataHelper.IsNullOrEmptyString(valType))
                {
                    // Moves from the Entity start tag onto its key element.
                    reader.Read();

                    reader.ReadStartElement("key");
                    // The resolved type may be null. The default readers ignore it, but overrides
                    // must cope with null.
                    object key = OnReadKey(reader, GetClassType(keyType));
                    reader.ReadEndElement();

                    reader.ReadStartElement("value");
                    object val = OnReadValue(reader, GetClassType(valType));
                    reader.ReadEndElement();
                    // Hashtable.Add throws on a key already present, so a document that repeats a
                    // key stops the read there.
                    Add(key, val);
                }
            }

            // eat ending EntityContainer end element
            reader.Read();
            // the caller must eat the containing element of this serializer element too.
            reader.Read();
        }

        /// <summary>
        /// Writes the key.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="key">The key.</param>
        protected virtual void OnWriteKey(XmlWriter writer, object key)
        {
            // Override OnWriteKey and OnReadKey together. The default reader parses Id back as
            // Int32, so only keys whose ToString is an Int32 text round-trip. A key "abc" writes
            // fine but fails on read.
            DbC.RequireMemberNotNull(this, key);
            writer.WriteElementString("Id", key.ToString());
        }

        /// <summary>
        /// Writes the value.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="val">The val.</param>
        protected virtual void OnWriteValue(XmlWriter writer, object val)
        {
            DbC.RequireMemberNotNull(this, val);
            // Values come back as their ToString text, so a double 3.5 is read back as the string
            // "3.5".
            writer.WriteElementString("Label", val.ToString());
        }

        // by default, only support int key serialization, as read and write methods are symmetric.
        /// <summary>
        /// Called when [read key].
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="classType">The class type.</param>
        /// <returns></returns>
        protected virtual object OnReadKey(XmlReader reader, Type classType)
        {
            // Convert.ToInt32 throws for text that is not a whole number or that lies outside the
            // Int32 range.
            return (Convert.ToInt32(reader.ReadElementString("Id")));
        }

        // by default, only support string val serialization
        /// <summary>
        /// Called when [read value].
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="classType">The class type.</param>
        /// <returns></returns>
        protected virtual object OnReadValue(XmlReader reader, Type classType)
        {
            return reader.ReadElementString("Label");
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.UInt64"/> object to its equivalent <see cref="T:System.UInt64"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.UInt64"/> value equivalent to the value of the current <see cref="T:System.UInt64"/> object.
        /// </returns>
        public ulong ToUInt64(IFormatProvider provider)
        {
            // This and the other IConvertible members return fixed values, whatever the table
            // holds.
            return (0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.SByte"/> object to its equivalent <see cref="T:System.SByte"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.SByte"/> value equivalent to the value of the current <see cref="T:System.SByte"/> object.
        /// </returns>
        public sbyte ToSByte(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Double"/> object to its equivalent <see cref="T:System.Double"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Double"/> value equivalent to the value of the current <see cref="T:System.Double"/> object.
        /// </returns>
        public double ToDouble(IFormatProvider provider)
        {
            return (0.0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.DateTime"/> object to its equivalent <see cref="T:System.DateTime"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.DateTime"/> value equivalent to the value of the current <see cref="T:System.DateTime"/> object.
        /// </returns>
        public DateTime ToDateTime(IFormatProvider provider)
        {
            return (new DateTime());
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Single"/> object to its equivalent <see cref="T:System.Single"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Single"/> value equivalent to the value of the current <see cref="T:System.Single"/> object.
        /// </returns>
        public float ToSingle(IFormatProvider provider)
        {
            return (0.0f);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Boolean"/> object to its equivalent <see cref="T:System.Boolean"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Boolean"/> value equivalent to the value of the current <see cref="T:System.Boolean"/> object.
        /// </returns>
        public bool ToBoolean(IFormatProvider provider)
        {
            return (false);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Int32"/> object to its equivalent <see cref="T:System.Int32"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions. </param>
        /// <returns>
        /// A <see cref="T:System.Int32"/> value equivalent to the value of the current <see cref="T:System.Int32"/> object.
        /// </returns>
        public int ToInt32(IFormatProvider provider)
        {
            return (0);
        }
        /// <summary>
        /// Converts the value of the current <see cref="T:System.UInt16"/> object to its equivalent <see cref="T:System.UInt16"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.UInt16"/> value equivalent to the value of the current <see cref="T:System.UInt16"/> object.
        /// </returns>
        public ushort ToUInt16(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Int16"/> object to its equivalent <see cref="T:System.Int16"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Int16"/> value equivalent to the value of the current <see cref="T:System.Int16"/> object.
        /// </returns>
        public short ToInt16(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.String"/> object to its equivalent <see cref="T:System.String"/> representation using the specified culture-specific format information.
        /// </summary>
        /// <param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param>
        /// <returns>
        /// A <see cref="T:System.String"/> representation of the value of the current instance, as specified by <paramref name="provider"/>.
        /// </returns>
        public string ToString(IFormatProvider provider)
        {
            return (null);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Byte"/> object to its equivalent <see cref="T:System.Byte"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Byte"/> value equivalent to the value of the current <see cref="T:System.Byte"/> object.
        /// </returns>
        public byte ToByte(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Char"/> object to its equivalent <see cref="T:System.Char"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Char"/> value equivalent to the value of the current <see cref="T:System.Char"/> object.
        /// </returns>
        public char ToChar(IFormatProvider provider)
        {
            return ('\0');
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Int64"/> object to its equivalent <see cref="T:System.Int64"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Int64"/> value equivalent to the value of the current <see cref="T:System.Int64"/> object.
        /// </returns>
        public long ToInt64(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Returns the <see cref="T:System.TypeCode"/> for this instance.
        /// </summary>
        /// <returns>
        /// The enumerated constant that is the <see cref="T:System.TypeCode"/> of the class or value type that implements this interface.
        /// </returns>
        public TypeCode GetTypeCode()
        {
            // new TypeCode() is TypeCode.Empty.
            return (new TypeCode());
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Decimal"/> object to its equivalent <see cref="T:System.Decimal"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.Decimal"/> value equivalent to the value of the current <see cref="T:System.Decimal"/> object.
        /// </returns>
        public decimal ToDecimal(IFormatProvider provider)
        {
            return (new decimal(0));
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.Object"/> object to an <see cref="T:System.Object"/> of the specified <see cref="T:System.Type"/> that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <param name="conversionType">The <see cref="T:System.Type"/> to which to convert the value of the current <see cref="T:System.Object"/> object.</param>
        /// <param name="provider">An <see cref="T:System.IFormatProvider"/> interface implementation that supplies culture-specific formatting information.</param>
        /// <returns>
        /// An <see cref="T:System.Object"/> instance of type <paramref name="conversionType"/> whose value is equivalent to the value of the current <see cref="T:System.Object"/> object.
        /// </returns>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // Any conversion type yields the table itself.
            return (this);
        }

        /// <summary>
        /// Converts the value of the current <see cref="T:System.UInt32"/> object to its equivalent <see cref="T:System.UInt32"/> value.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific conversions.</param>
        /// <returns>
        /// A <see cref="T:System.UInt32"/> value equivalent to the value of the current <see cref="T:System.UInt32"/> object.
        /// </returns>
        public uint ToUInt32(IFormatProvider provider)
        {
            return (0);
        }

        /// <summary>
        /// Gets the type of the class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private Type GetClassType(string name)
        {
            // A name without an assembly resolves here only for types in mscorlib or in the
            // assembly that calls Type.GetType.
            Type result = System.Type.GetType(name);

            if (result == null)
            {
                // Searches the assembly of the runtime type, which for a derived table may differ
                // from this one. Lookups from here on ignore case.
                result = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(name, false, true);
            }

            if (result == null)
            {
                result = System.Reflection.Assembly.GetExecutingAssembly().GetType(name, false, true);
            }

            if (result == null)
            {
                result = System.Reflection.Assembly.GetCallingAssembly().GetType(name, false, true);
            }

            if (result == null)
            {
                // GetEntryAssembly returns null when there is no managed entry point, for example
                // under some hosts, and this call then throws NullReferenceException.
                result = System.Reflection.Assembly.GetEntryAssembly().GetType(name, false, true);
            }

            // Null when no searched assembly knows the name.
            return (result);
        }
    }
}
