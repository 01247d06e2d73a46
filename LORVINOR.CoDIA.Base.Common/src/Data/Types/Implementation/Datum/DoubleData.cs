/*
 * Holds one double, with NaN standing for no value, and writes it as a DoubleData element with the
 * reference ID and the number as attributes. SetValue and Clone turn everything but a genuine
 * boxed Double into NaN, ReadXml only accepts text that TypeDecoder turns into a Double, and
 * Compare and Equals judge two holders by their numbers alone.
 */
using System;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;
using LORVINOR.PCSW.ComponentLayer;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    /// <summary>
    /// Summary description for DoubleData.
    /// </summary>
    [Serializable]
    public class DoubleData : BaseData
    {
        /// <summary>
        /// NaN after the two-argument constructor; the private parameterless one leaves it 0.
        /// </summary>
        [XmlIgnore()]
        private double boxedValue;
        [XmlElement()]
        public override Object BoxedValue
        {
            get
            {
                return this.boxedValue;
            }
        }
        #region Constructor
        public DoubleData(String refID, IBaseContainerInterface parent)
            : base(refID, parent)
        {
            Log.Notice(this, "MethodEnter: DoubleData");
            this.boxedValue = Double.NaN;
        }

        private DoubleData()
        {
            Log.Notice(this, "MethodEnter: DoubleData");
        }
        #endregion

        public override void ReadXml(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            // Both values come from attributes of the current element, so the reader must be on
            // the DoubleData element.
            this.referenceID = reader.GetAttribute(refID);
            String strDoubleValue = reader.GetAttribute(val);

            //prüfen, ob es innerhalb des wertebereich liegt
            TypeDecoder decoder = new TypeDecoder(strDoubleValue);
            // Text that TypeDecoder does not accept leaves the old number in place rather than
            // setting NaN.
            if (decoder.ToType(typeof(System.Double)) != null)
            {
                this.boxedValue = Convert.ToDouble(strDoubleValue);
            }
            // WriteXml writes an empty element, so one Read moves the caller on to the following
            // node.
            reader.Read();


        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");
            writer.WriteStartElement("DoubleData");
            writer.WriteAttributeString(refID, this.referenceID);
            // A NaN value is written too, so an empty holder still produces a Value attribute.
            writer.WriteAttributeString(val, this.boxedValue.ToString());
            writer.WriteEndElement();
        }

        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            IDataReference diff = this;
            if (container != null)
            {
                // Requires a DoubleData; a null container skips the check and returns this.
                DbC.Require(this, container is DoubleData, "can only compare same DataTypes!");
                DoubleData container_ = container as DoubleData;
                // DataHelper.CompareNumerics decides equality; a result of 0 means equal and
                // yields null.
                if (DataHelper.CompareNumerics(this.boxedValue, container_.boxedValue) == 0)
                {
                    diff = null;
                }
            }
            return diff;
        }
        #region Destructor
        public override void SetValue(object newValue)
        {
            Log.Notice(this, "MethodEnter: SetValue");
            // Only a boxed Double keeps its number: SetValue(5.0) stores 5, while SetValue(5) with
            // an int, a string or null stores NaN.
            if ((newValue is Double) && !Double.IsNaN(Convert.ToDouble(newValue)))
            {
                this.boxedValue = Convert.ToDouble(newValue);
            }
            else
            {
                this.boxedValue = Double.NaN;
            }
        }
        #endregion
        #region Methods
        public override object Clone()
        {
            Log.Notice(this, "MethhodeEnter: Clone");
            DoubleData dou = new DoubleData(this.referenceID, this.parentControl);
            if (this.BoxedValue != null)
            {
                //Probe, ob es DoubleValuestring ist
                TypeDecoder decoder = new TypeDecoder(boxedValue.ToString());
                // The number is checked by turning its text back into a Double through
                // TypeDecoder; if that fails the clone gets NaN.
                if (decoder.ToType(typeof(Double)) != null)
                {
                    dou.SetValue(this.boxedValue);
                }
                else
                {
                    dou.SetValue(null);
                }
            }
            else
            {
                dou.SetValue(null);
            }
            return dou;
        }

        /// <summary>
        /// Only logs, as a double needs no release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Compares the numbers only, ignoring reference IDs; two NaN holders are not equal because
        /// NaN == NaN is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Log.Notice(this, "MethodEnter: Equals");
            DbC.Require(this, obj is DoubleData, "Wrong Type to Equals");
            DoubleData dut = obj as DoubleData;
            return (boxedValue == dut.boxedValue);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
