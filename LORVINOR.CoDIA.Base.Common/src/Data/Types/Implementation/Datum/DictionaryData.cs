/*
 * Holds an IDictionary and copies, compares and writes it as XML Entity elements in the same shape
 * ArrayListData uses. The two-argument constructor starts with an empty Hashtable, SetValue
 * replaces it with the caller's dictionary, and the two-argument ReadXml adds entries from XML
 * given how many Entity elements follow; the one-argument override only throws. Keys are read back
 * as Int32 and values as strings, and Dispose(true) clears and drops the dictionary.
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
    /// <summary>
    /// Summary description for DictionaryData.
    /// </summary>
    [Serializable]
    public class DictionaryData : BaseData
    {
        #region member fields
        /// <summary>
        /// Kept by reference from SetValue, so the Clear on dispose also empties the caller's
        /// dictionary.
        /// </summary>
        [XmlIgnore()]
        private IDictionary boxedValue;

        #endregion

        #region properties
        [XmlElement()]
        public override Object BoxedValue
        {
            get
            {
                return this.boxedValue;
            }
        }

        #endregion
        #region constructors
        public DictionaryData(String refID, IBaseContainerInterface parent)
            : base(refID, parent)
        {
            Log.Notice(this, "MethodEnter: DoubleData");
            // Starts empty, so such a holder compares equal to any other empty dictionary but
            // unequal to a null one.
            this.boxedValue = new Hashtable(); ;
        }

        /// <summary>
        /// Leaves the dictionary null; ReadXml creates a Hashtable at the first accepted entry.
        /// </summary>
        public DictionaryData()
        {
            Log.Notice(this, "MethodEnter: DoubleData");
        }



        #endregion

        /// <summary>
        /// The dictionary held before is left as it is, as a caller may still hold it.
        /// </summary>
        public override void SetValue(object newValue)
        {
            Log.Notice(this, "MethodEnter: SetValue");
            // DbC.Require checks the type; null is not an IDictionary and so fails the check.
            DbC.Require(this, newValue is IDictionary, "Wrong Type");
            this.boxedValue = newValue as IDictionary;
        }

        #region Methods
        public override object Clone()
        {
            Log.Notice(this, "MethhodeEnter: Clone");
            DictionaryData sd = new DictionaryData(this.referenceID, parentControl);
            if (this.boxedValue != null)
            {
                // Helper.Helper.CopyDictionary supplies the clone's dictionary, replacing the
                // empty Hashtable the constructor made.
                sd.SetValue(Helper.Helper.CopyDictionary(this.boxedValue));
            }
            return sd;
        }

        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            // Returns null for equal content and this holder otherwise, including for a null or
            // differently typed container.
            IDataReference diff = this;
            DictionaryData newStringData = container as DictionaryData;
            if (newStringData != null)
            {
                if (newStringData.boxedValue != null && this.boxedValue != null)
                {
                    // Equal counts plus every key of this one found in the other with an equal
                    // value means the same key set, so the other side needs no second pass.
                    if (this.boxedValue.Count == newStringData.boxedValue.Count)
                    {
                        bool isEqual = true;
                        foreach (DictionaryEntry de in this.boxedValue)
                        {
                            // A missing key ends the comparison at once; {1:a} against {2:a} stops
                            // here with isEqual false.
                            if (newStringData.boxedValue.Contains(de.Key))
                            {
                                // Finds the matching entry by scanning with object.Equals, so
                                // {1:a,2:b} against {1:a,2:c} fails at key 2.
                                foreach (DictionaryEntry newDe in newStringData.boxedValue)
                                {
                                    if (Equals(de.Key, newDe.Key))
                                    {
                                        if (!Equals(newDe.Value, de.Value))
                                        {
                                            isEqual = false;
                                            // Leaves only the inner scan; isEqual stays false, so
                                            // the remaining keys cannot make the result equal.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                isEqual = false;
                                break;
                            }
                        }

                        if (isEqual == true)
                        {
                            diff = null;
                        }
                    }
                }
                else
                {
                    if (newStringData.boxedValue == null && this.boxedValue == null)
                    {
                        diff = null;
                    }
                }
            }
            return diff;
        }

        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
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
                boxedValue.Clear();
                boxedValue = null;
            }

        }

        public override void ReadXml(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            // Always throws; the overload taking the entity count is the one that reads.
            throw new System.NotImplementedException("Spezelle ReadXml Methode verwenden!! ");

        }

        public void ReadXml(System.Xml.XmlReader reader, int entitiesCount)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            // Each pass handles one Entity element; the key attribute is only checked for
            // presence, and the key text must parse as Int32 or Convert.ToInt32 throws.
            for (int i = 0; i < entitiesCount; i++)
            {
                reader.MoveToNextAttribute();
                String strKey = reader.GetAttribute(key);
                reader.MoveToNextAttribute();
                String strValue = reader.GetAttribute(val);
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
                    if (this.boxedValue == null)
                    {
                        this.boxedValue = new Hashtable();
                    }
                    // Hashtable.Add throws ArgumentException for a key already present, so two
                    // entities with key 3 make the read fail; a dictionary set through SetValue
                    // receives the entries in place.
                    this.boxedValue.Add(keyValue, valueValue);
                }

                // Closes the Entity element so the next pass starts on the following one.
                reader.ReadEndElement();
            }

        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");
            //Value des Dictionarys
            foreach (DictionaryEntry de in boxedValue ?? new Hashtable())
            {
                // Entry order follows the dictionary's enumeration, which a Hashtable does not
                // fix, so equal dictionaries may be written in different orders; each value must
                // be non-null since its ToString is called.
                writer.WriteStartElement(entity);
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
        #endregion
    }
}
