/*
 * Holds a list of DictionaryEntry items and copies, compares and writes it as XML Entity elements.
 * The list is created by the two-argument constructor, replaced by SetValue, or filled by the
 * two-argument ReadXml, which needs the entry count from its caller because the one-argument
 * override only throws. WriteXml writes each key and value as text, and ReadXml parses the key
 * back as Int32 and keeps the value as a string, so an entry whose value was not a string compares
 * unequal after a round trip. Dispose(true) empties and drops the list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Base.Common.Helper;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    [Serializable]
    public class ArrayListData : BaseData
    {
        /// <summary>
        /// Every item must be a DictionaryEntry, since Compare and WriteXml cast each one and any
        /// other item throws InvalidCastException.
        /// </summary>
        [XmlIgnore()]
        private ArrayList boxedValue;

        [XmlElement]
        public override object BoxedValue
        {
            get { return boxedValue; }
        }

        public ArrayListData(String refID, IBaseContainerInterface parent)
            : base(refID, parent)
        {
            Log.Notice(this, "MethodEnter: ArrayListData");
            // Starts with an empty list, so a holder made this way writes no entries and compares
            // equal to another empty list, but unequal to one whose list is null.
            this.boxedValue = new ArrayList();
        }

        /// <summary>
        /// Leaves the list null until SetValue or ReadXml supplies one; WriteXml then writes no entry.
        /// </summary>
        public ArrayListData()
        {
            Log.Notice(this, "MethodEnter: ArrayListData");
        }


        /// <summary>
        /// C# chains finalizers, so after this one BaseData's finalizer also runs and calls
        /// Dispose(false) again; with disposing false only logging happens and the list is left to
        /// the collector.
        /// </summary>
        ~ArrayListData()
        {
            Log.Notice(this, "MethodEnter: ~ArrayListData");
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            // The base step only logs, so its order relative to the list release does not matter.
            base.Dispose(disposing);
            if (disposing)
            {
                this.DisposeBoxedValue();
            }

        }

        private void DisposeBoxedValue()
        {
            if (boxedValue != null)
            {
                // Clearing before dropping the reference also empties any list a caller passed to
                // SetValue and still holds, because SetValue keeps the reference it was given.
                boxedValue.Clear();
                boxedValue = null;
            }

        }

        public override void SetValue(object newValue)
        {
            Log.Notice(this, "MethodEnter: SetValue");
            // Any value that is not an ArrayList, null included, leaves the holder with a null
            // list rather than failing; a given list is kept, not copied.
            this.boxedValue = newValue as ArrayList;
        }

        public override object Clone()
        {
            Log.Notice(this, "MethhodeEnter: Clone");
            // The new holder's constructor already makes an empty list, so a source with a null
            // list yields a clone with an empty one, which Compare treats as different.
            ArrayListData newAdl = new ArrayListData(referenceID, this.parentControl);
            if (this.boxedValue != null)
            {
                // The copy is a new list of the same entries; DictionaryEntry is a struct, so
                // entries are copied, but their key and value objects are shared.
                newAdl.SetValue(new ArrayList(this.boxedValue));
            }
            return newAdl;
        }

        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            // Returns null when both lists match and this holder otherwise, including when
            // container is null or not an ArrayListData.
            IDataReference diff = this;
            ArrayListData newAdl = container as ArrayListData;
            if (newAdl != null)
            {
                if (newAdl.boxedValue != null && this.boxedValue != null)
                {
                    // Different lengths skip the loop and leave diff as this; order matters too,
                    // so [{1:a},{2:b}] and [{2:b},{1:a}] differ.
                    if (this.boxedValue.Count == newAdl.boxedValue.Count)
                    {
                        bool isAdlEqual = true;
                        for (int i = 0; i < this.boxedValue.Count; i++)
                        {
                            DictionaryEntry de = (DictionaryEntry)this.boxedValue[i];
                            DictionaryEntry newDe = (DictionaryEntry)newAdl.boxedValue[i];
                            // Keys and values are compared position by position; {1:a} and {2:a}
                            // differ.
                            if (!Equals(de.Key, newDe.Key) || !Equals(de.Value, newDe.Value))
                            {
                                isAdlEqual = false;
                                break;
                            }
                        }
                        if (isAdlEqual == true)
                        {
                            diff = null;
                        }
                    }
                }
                else if (newAdl.boxedValue == null && this.boxedValue == null)
                {
                    diff = null;
                }
            }
            return diff;
        }

        /// <summary>
        /// The caller must say how many Entity elements follow; a missing list is created, and
        /// keys are parsed as Int32 so a non-numeric key throws.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader, int entitiesCount)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            for (int i = 0; i < entitiesCount; i++)
            {
                reader.MoveToNextAttribute();
                String strKey = reader.GetAttribute(key);
                reader.MoveToNextAttribute();
                String strValue = reader.GetAttribute(val);
                // WriteXml puts the key's type name and the literal ComboBoxEntry into these
                // attributes, so its own output passes this check; entities that fail it add
                // nothing to the list.
                if (!DataHelper.IsNullOrEmptyString(strKey) && !DataHelper.IsNullOrEmptyString(strValue))
                {
                    //step into the Entity node

                    reader.Read();

                    //open the Key node
                    reader.ReadStartElement(key);
                    //read the value of the key node
                    int keyValue = Convert.ToInt32(reader.ReadElementString(key));
                    //close the Key node
                    reader.ReadEndElement();

                    //open the Value node
                    reader.ReadStartElement(val);
                    //read the value of the value node
                    object valueValue = reader.ReadElementString(val);
                    //close the Value node
                    reader.ReadEndElement();

                    // The key is boxed as Int32 and the value stays a string whatever types were
                    // written; a written entry 3 -> 2.5 comes back as 3 -> the text 2.5.
                    DictionaryEntry entry = new DictionaryEntry(keyValue, valueValue);
                    // A holder built without arguments has no list until the first accepted entry
                    // creates it, so zero entities leave it null.
                    if (this.boxedValue == null)
                    {
                        this.boxedValue = new ArrayList();
                    }
                    this.boxedValue.Add(entry);
                }

                // Closes the Entity element so the next iteration starts at the following one.
                reader.ReadEndElement();
            }

        }
        /// <summary>
        /// Always throws; callers must use the overload that takes the entity count.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            throw new System.NotImplementedException("Spezelle ReadXml Methode verwenden!! ");

        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");
            // A null list writes nothing; each entry's key and value must be non-null, since their
            // GetType and ToString are called.
            foreach (DictionaryEntry de in boxedValue ?? new ArrayList())
            {
                writer.WriteStartElement("Entity");
                // The Key attribute records only the key's type name and the Value attribute a
                // fixed marker; the key and value text go into nested elements of the same names.
                writer.WriteAttributeString(key, de.Key.GetType().FullName);
                writer.WriteAttributeString(val, "ComboBoxEntry");
                writer.WriteStartElement(key);
                writer.WriteElementString(key, de.Key.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(val);
                writer.WriteElementString(val, de.Value.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
