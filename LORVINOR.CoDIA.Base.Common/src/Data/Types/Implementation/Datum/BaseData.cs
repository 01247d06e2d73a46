/*
 * Base for the data holders: keeps the reference ID and parent container, supplies the XML element
 * and attribute names the subclasses write and read, and runs the dispose pattern in which
 * Dispose() calls the virtual Dispose(true) and suppresses finalization while the finalizer calls
 * Dispose(false). Subclasses supply the held value, SetValue, Clone, Compare, WriteXml and
 * ReadXml; in the subclasses Compare returns null for equal content and a non-null reference
 * otherwise. The conversion methods ignore the held value and return constants, the current time,
 * the reference ID or the holder itself.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    [Serializable]
    public abstract class BaseData : IDataReference
    {
        #region class fields
        /// <summary>
        /// These are XML names, not data: refID is the attribute name ReferenceID, while the ID
        /// itself is kept in referenceID.
        /// </summary>
        protected readonly string entity = "Entity";
        protected readonly string key = "Key";
        protected readonly string val = "Value";
        protected readonly string refID = "ReferenceID";
        /// <summary>
        /// Set only by the constructors; Clone in each subclass passes it on so a copy keeps the
        /// same parent.
        /// </summary>
        protected IBaseContainerInterface parentControl;

        /// <summary>
        /// Null after the parameterless constructor until DiagramDataContainer's or DoubleData's
        /// ReadXml sets it from the ReferenceID attribute.
        /// </summary>
        [XmlIgnore()]
        protected String referenceID;

        #endregion
        #region class properties
        [XmlElement]
        public abstract Object BoxedValue
        {
            get;
        }

        [XmlElement]
        public String ReferenceID
        {
            get { return referenceID; }
        }

        [XmlIgnore()]
        public IBaseContainerInterface ParentControl
        {
            get { return parentControl; }
        }
        #endregion
        #region constructors
        /// <summary>
        /// Copies only the ID from clone, not its value; clone must be non-null because its
        /// ReferenceID is read at once.
        /// </summary>
        public BaseData(IDataReference clone, IBaseContainerInterface parent)
        {
            Log.Notice(this, "MethodEnter: BaseData");
            this.referenceID = clone.ReferenceID;
            this.parentControl = parent;
        }

        /// <summary>
        /// Leaves the ID and parent null; the subclasses' parameterless constructors reach this
        /// one.
        /// </summary>
        public BaseData()
        {
            Log.Notice(this, "MethodEnter: BaseData");
        }

        public BaseData(String refID, IBaseContainerInterface parent)
        {
            Log.Notice(this, "MethodEnter: BaseData");
            this.referenceID = refID;
            this.parentControl = parent;
        }

        #endregion
        #region destructor
        /// <summary>
        /// Only reached when Dispose() was not called, since Dispose() suppresses finalization;
        /// every subclass here releases its held value only when disposing is true, so this path
        /// only logs.
        /// </summary>
        ~BaseData()
        {
            Log.Notice(this, "MethodEnter: destructorBaseData");
            this.Dispose(false);
        }
        #endregion
        #region class methods
        /// <summary>
        /// Writes nothing itself; it only checks through DbC that the val name field is set.
        /// </summary>
        protected virtual void OnWriteValue(System.Xml.XmlWriter writer, String currentValue, int Key)
        {
            Log.Notice(this, "MethodEnter: OnWriteValue");
            DbC.RequireMemberNotNull(this, this.val);
        }
        #endregion
        #region implementation of IDataReference
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);

            // Unterdruecke die Finalisierung dieses Objekts,
            // da alle Ressourcen bereits freigegeben wurden.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The base step only logs, so overrides may call it before or after their own release.
            LogTrace.Method.Disposing(this);
        }

        /// <summary>
        /// Builds a fresh schema on each call with one string-typed element named container,
        /// independent of the subclass's actual XML shape.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            Log.Notice(this, "MethodEnter: GetSchema");
            System.Xml.Schema.XmlSchema xs = new XmlSchema();
            xs.Id = "BaseData";
            System.Xml.Schema.XmlSchemaElement xsel1 = new XmlSchemaElement();
            xs.Items.Add(xsel1);
            xsel1.Name = "container";
            xsel1.SchemaTypeName = new System.Xml.XmlQualifiedName("string", "http://www.w3.org/2001/XMLSchema");
            return xs;
        }

        /// <summary>
        /// Returns TypeCode.Empty whatever the held value is.
        /// </summary>
        public System.TypeCode GetTypeCode()
        {
            Log.Notice(this, "MethodEnter: GetTypeCode");
            return System.TypeCode.Empty;
        }

        public abstract void SetValue(object newValue);
        public abstract object Clone();

        public abstract IDataReference Compare(object container);

        public abstract void WriteXml(System.Xml.XmlWriter writer);

        public abstract void ReadXml(System.Xml.XmlReader reader);

        public bool ToBoolean(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToBoolean");
            return true;
        }

        public char ToChar(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToChar");
            return 'P';
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return 0;

        }

        public byte ToByte(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToByte");
            return 0;
        }

        public short ToInt16(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return -1;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return 1;
        }

        public int ToInt32(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return -1;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return 0;
        }

        public long ToInt64(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToInt64");
            return -1;
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToUInt64");
            return 0;
        }

        public float ToSingle(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return 1;

        }

        public double ToDouble(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return 2;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToSByte");
            return 2.2M;
        }

        /// <summary>
        /// Returns the current local time, so two calls give different results.
        /// </summary>
        public DateTime ToDateTime(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToDateTime");
            return DateTime.Now;
        }

        /// <summary>
        /// Returns the reference ID, which is null for a holder built without arguments that has
        /// not read one.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToString");
            return this.referenceID;
        }

        /// <summary>
        /// Returns this holder for any conversionType, so the result is not of the requested type.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            Log.Notice(this, "MethodEnter: ToType");
            return this;
        }
        #endregion
    }
}
