using System;
using System.Xml;
using System.Xml.Serialization;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    /// <summary>
    /// Represents a double data value with default text
    /// </summary>
    [Serializable]
    public class DoubleDataWithDefaultText :
        BaseData
    {
        /// <summary>
        /// Default text to display instead of double value.
        /// </summary>
        [XmlIgnore]
        private string defaultText;
        /// <summary>
        /// Gets the default text.
        /// </summary>
        /// <value>The default text.</value>
        [XmlElement]
        public string DefaultText { get => defaultText; }

        /// <summary>
        /// Value of type double
        /// </summary>
        [XmlIgnore]
        private double boxedValue;
        /// <summary>
        /// Gets the boxed value.
        /// </summary>
        /// <value>The boxed value.</value>
        [XmlElement]
        public override object BoxedValue { get => boxedValue; }

        /// <summary>
        /// The entities
        /// </summary>
        private readonly string entities = "Entities";

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DoubleDataWithDefaultText"/> class.
        /// </summary>
        /// <param name="refID">The ref ID.</param>
        /// <param name="parent">The parent.</param>
        public DoubleDataWithDefaultText(string refID, IBaseContainerInterface parent)
            : base(refID, parent)
        {
            Log.Notice(this, "MethodEnter: DoubleDataWithDefaultText");
        }

        /// <summary>
        /// Default constructor of  <see cref="T:DoubleDataWithDefaultText"/> class.  
        /// </summary>
        public DoubleDataWithDefaultText()
        {
            Log.Notice(this, "MethodEnter: DoubleDataWithDefaultText");
        }

        /// <summary>
        /// Deserializes data from an XML string.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public override void ReadXml(XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");

            // The reference ID sits on the outer element, so it must be read before the reader
            // moves into Entities.
            referenceID = reader.GetAttribute(refID);

            // Moves onto the Entities child, which holds both attributes.
            reader.Read();
            string tagData = reader.GetAttribute(val);
            string tagDefaultText = reader.GetAttribute("DefaultText");

            // A decodable text first puts the value into text mode. A numeric val read next
            // overrides the NaN, so a stored number wins over the text.
            if (new TypeDecoder(tagDefaultText.ToString()).ToType(typeof(string)) != null)
            {
                boxedValue = Double.NaN;
                defaultText = tagDefaultText;
            }

            if (tagData != null)
            {
                if (new TypeDecoder(tagData.ToString()).ToType(typeof(double)) != null)
                    boxedValue = Convert.ToDouble(tagData);
            }

            // These two reads step past Entities and the outer end tag, leaving the reader after
            // this element.
            reader.Read();
            reader.Read();
        }

        /// <summary>
        /// Serializes data to an XML string	/// </summary>
        /// <param name="writer">writer the XmlWriter to write to.</param>
        public override void WriteXml(XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");

            // Layout: the outer element carries the reference ID and holds one Entities child.
            // That child has DefaultText and, for a number, val.
            writer.WriteStartElement("DoubleDataWithDefaultText");
            writer.WriteAttributeString(refID, referenceID);

            // The val attribute is left out in text mode, so ReadXml finds no number and keeps NaN
            // together with the text.
            if (Double.IsNaN(boxedValue))
            {
                writer.WriteStartElement(entities);
                writer.WriteAttributeString("DefaultText", defaultText);
                writer.WriteEndElement();
            }
            else
            {
                writer.WriteStartElement(entities);
                writer.WriteAttributeString("DefaultText", defaultText);
                writer.WriteAttributeString(val, boxedValue.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Compares the specified container.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <returns></returns>
        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            IDataReference returnValue = this;
            if (container != null)
            {
                DbC.Require(this, container is DoubleDataWithDefaultText, "can only compare same DataTypes!");
                DoubleDataWithDefaultText compareObj = container as DoubleDataWithDefaultText;

                if (compareObj != null)
                {
                    // When both sides are numeric, equal values give null and different ones give
                    // this. If this side is numeric and the other is in text mode, neither branch
                    // runs and this is returned.
                    if (!Double.IsNaN(boxedValue) && !Double.IsNaN(compareObj.boxedValue))
                    {
                        if (boxedValue == compareObj.boxedValue)
                            returnValue = null;
                    }
                    else if (Double.IsNaN(boxedValue))
                    {
                        // Two text-mode values with the same text count as unchanged. Any other
                        // pairing returns the text wrapped as StringData rather than this.
                        if (defaultText == compareObj.defaultText && Double.IsNaN(compareObj.boxedValue))
                            returnValue = null;
                        else
                            returnValue = GetDefaultText();
                    }
                }
            }
            else
            {
                // With nothing to compare against, text mode still reports its text as StringData,
                // while a number reports this.
                if (Double.IsNaN(boxedValue))
                {
                    returnValue = GetDefaultText();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Set the value of the cell
        /// </summary>
        /// <param name="newValue">the new value to set to.</param>
        public override void SetValue(Object newValue)
        {
            Log.Notice(this, "MethodEnter: SetValue");
            // NaN marks text mode. Only a non-NaN double stores a number, and it keeps the current
            // text. A string replaces the text and switches to NaN. Anything else, including null,
            // a NaN double or a boxed int such as 5, switches to NaN and keeps the old text.
            if ((newValue is Double) && !(Double.IsNaN(Convert.ToDouble(newValue))))
            {
                boxedValue = Convert.ToDouble(newValue);
                return;
            }
            if (newValue is String)
            {
                defaultText = newValue.ToString();
                boxedValue = Double.NaN;
                return;
            }
            boxedValue = Double.NaN;
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            Log.Notice(this, "MethhodeEnter: Clone");
            DoubleDataWithDefaultText returndata = new DoubleDataWithDefaultText(referenceID, parentControl);
            // The text is set first, which switches the clone to NaN. The number, if any, is then
            // laid over it.
            returndata.SetValue(defaultText);

            // Either branch leaves a NaN source in text mode, since SetValue also turns a NaN
            // double into NaN.
            if (new TypeDecoder(boxedValue.ToString()).ToType(typeof(double)) != null)
            {
                returndata.SetValue(boxedValue);
            }
            else
            {
                returndata.SetValue(null);
            }

            return returndata;
        }

        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);

            base.Dispose(disposing);
        }
        /// <summary>
        /// Get default text as DataReference type
        /// </summary>
        /// <returns></returns>
        private IDataReference GetDefaultText()
        {
            // Built without a parent and with the same reference ID, so callers can show the text
            // in place of the number.
            IDataReference staticText = new StringData(referenceID, null);
            staticText.SetValue(defaultText);
            return staticText;
        }
    }
}
