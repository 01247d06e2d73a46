/*
 * Holds the display settings of one diagram view: a full min/max range and a visible min/max range
 * for an X axis and four Y curves, zoom and scroll step values, and a colour per curve.
 * XmlSerializer writes the public float and int properties as elements. Each Color is kept out of
 * the XML and is written through a paired int property that converts with ToArgb and FromArgb. The
 * default constructor sets every range to 0, both factors to 5 and a fixed colour per curve, while
 * the copy constructor takes every value from another instance. Equals and GetHashCode both rest
 * on object identity.
 */
namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
{
    using System.Xml.Serialization;
    using System.Drawing;

    /// <summary>
    /// Serializable governs runtime serialization of the private fields; the XML layout comes only
    /// from the XmlElement and XmlIgnore attributes on the public properties below.
    /// </summary>
    [System.Serializable]
    public class BoHistoROMView
    {
        /// <summary>
        /// Full data range of the X axis; the Y1 to Y4 pairs below hold the same for each curve.
        /// Nothing in this class keeps a minimum at or below its maximum, and both start at 0, so
        /// min equals max until set.
        /// </summary>
        [XmlIgnoreAttribute()]
        private float rangeMaxX;
        [XmlIgnoreAttribute()]
        private float rangeMinX;

        [XmlIgnoreAttribute()]
        private float rangeMaxY1;
        [XmlIgnoreAttribute()]
        private float rangeMinY1;

        [XmlIgnoreAttribute()]
        private float rangeMaxY2;
        [XmlIgnoreAttribute()]
        private float rangeMinY2;

        [XmlIgnoreAttribute()]
        private float rangeMaxY3;
        [XmlIgnoreAttribute()]
        private float rangeMinY3;

        [XmlIgnoreAttribute()]
        private float rangeMaxY4;
        [XmlIgnoreAttribute()]
        private float rangeMinY4;

        /// <summary>
        /// Second set of min/max pairs, stored and serialized separately from the range fields; no
        /// code here clamps one set inside the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        private float viewRangeMaxX;
        [XmlIgnoreAttribute()]
        private float viewRangeMinX;

        [XmlIgnoreAttribute()]
        private float viewRangeMaxY1;
        [XmlIgnoreAttribute()]
        private float viewRangeMinY1;

        [XmlIgnoreAttribute()]
        private float viewRangeMaxY2;
        [XmlIgnoreAttribute()]
        private float viewRangeMinY2;

        [XmlIgnoreAttribute()]
        private float viewRangeMaxY3;
        [XmlIgnoreAttribute()]
        private float viewRangeMinY3;

        [XmlIgnoreAttribute()]
        private float viewRangeMaxY4;
        [XmlIgnoreAttribute()]
        private float viewRangeMinY4;

        /// <summary>
        /// Plain integers with no range check. XML deserialization overwrites them only when their
        /// element is present, so a missing element leaves the constructor's 5.
        /// </summary>
        [XmlIgnoreAttribute()]
        private int zoomFactor;
        [XmlIgnoreAttribute()]
        private int scrollFactor;

        /// <summary>
        /// No Color reaches the XML directly; each is written as its ARGB int through the matching
        /// XML property.
        /// </summary>
        [XmlIgnoreAttribute()]
        private Color curveColorX;
        [XmlIgnoreAttribute()]
        private Color curveColorY1;
        [XmlIgnoreAttribute()]
        private Color curveColorY2;
        [XmlIgnoreAttribute()]
        private Color curveColorY3;
        [XmlIgnoreAttribute()]
        private Color curveColorY4;

        /// <summary>
        /// Each float property reads and writes its field with no validation, so NaN, infinity or a
        /// min above its max is stored and serialized as given.
        /// </summary>
        [XmlElement()]
        public float RangeMaxY1
        {
            get { return this.rangeMaxY1; }
            set { this.rangeMaxY1 = value; }
        }

        [XmlElement()]
        public float RangeMinY1
        {
            get { return this.rangeMinY1; }
            set { this.rangeMinY1 = value; }
        }

        [XmlElement()]
        public float RangeMaxY2
        {
            get { return this.rangeMaxY2; }
            set { this.rangeMaxY2 = value; }
        }

        [XmlElement()]
        public float RangeMinY2
        {
            get { return this.rangeMinY2; }
            set { this.rangeMinY2 = value; }
        }

        [XmlElement()]
        public float RangeMaxY3
        {
            get { return this.rangeMaxY3; }
            set { this.rangeMaxY3 = value; }
        }

        [XmlElement()]
        public float RangeMinY3
        {
            get { return this.rangeMinY3; }
            set { this.rangeMinY3 = value; }
        }

        [XmlElement()]
        public float RangeMaxY4
        {
            get { return this.rangeMaxY4; }
            set { this.rangeMaxY4 = value; }
        }

        [XmlElement()]
        public float RangeMinY4
        {
            get { return this.rangeMinY4; }
            set { this.rangeMinY4 = value; }
        }

        [XmlElement()]
        public float RangeMaxX
        {
            get { return this.rangeMaxX; }
            set { this.rangeMaxX = value; }
        }

        [XmlElement()]
        public float RangeMinX
        {
            get { return this.rangeMinX; }
            set { this.rangeMinX = value; }
        }

        [XmlElement()]
        public float ViewRangeMaxY1
        {
            get { return this.viewRangeMaxY1; }
            set { this.viewRangeMaxY1 = value; }
        }

        [XmlElement()]
        public float ViewRangeMinY1
        {
            get { return this.viewRangeMinY1; }
            set { this.viewRangeMinY1 = value; }
        }

        [XmlElement()]
        public float ViewRangeMaxY2
        {
            get { return this.viewRangeMaxY2; }
            set { this.viewRangeMaxY2 = value; }
        }

        [XmlElement()]
        public float ViewRangeMinY2
        {
            get { return this.viewRangeMinY2; }
            set { this.viewRangeMinY2 = value; }
        }

        [XmlElement()]
        public float ViewRangeMaxY3
        {
            get { return this.viewRangeMaxY3; }
            set { this.viewRangeMaxY3 = value; }
        }

        [XmlElement()]
        public float ViewRangeMinY3
        {
            get { return this.viewRangeMinY3; }
            set { this.viewRangeMinY3 = value; }
        }

        [XmlElement()]
        public float ViewRangeMaxY4
        {
            get { return this.viewRangeMaxY4; }
            set { this.viewRangeMaxY4 = value; }
        }

        [XmlElement()]
        public float ViewRangeMinY4
        {
            get { return this.viewRangeMinY4; }
            set { this.viewRangeMinY4 = value; }
        }

        [XmlElement()]
        public float ViewRangeMaxX
        {
            get { return this.viewRangeMaxX; }
            set { this.viewRangeMaxX = value; }
        }

        [XmlElement()]
        public float ViewRangeMinX
        {
            get { return this.viewRangeMinX; }
            set { this.viewRangeMinX = value; }
        }

        [XmlElement()]
        public int ZoomFactor
        {
            get { return this.zoomFactor; }
            set { this.zoomFactor = value; }
        }

        [XmlElement()]
        public int ScrollFactor
        {
            get { return this.scrollFactor; }
            set { this.scrollFactor = value; }
        }

        [XmlIgnoreAttribute()]
        public Color CurveColorY1
        {
            get { return this.curveColorY1; }
            set { this.curveColorY1 = value; }
        }

        /// <summary>
        /// Packs the colour as a 32-bit ARGB int, so opaque colours come out negative: Color.Red
        /// gives -65536 (0xFFFF0000). FromArgb restores the same ARGB value but not the colour
        /// name, so a colour read back from XML no longer compares equal to the named Color it
        /// started as.
        /// </summary>
        [XmlElement()]
        public int CurveColorY1XML
        {
            get { return this.curveColorY1.ToArgb(); }
            set { this.curveColorY1 = Color.FromArgb(value); }
        }

        [XmlIgnoreAttribute()]
        public Color CurveColorY2
        {

            get { return this.curveColorY2; }
            set { this.curveColorY2 = value; }
        }

        [XmlElement()]
        public int CurveColorY2XML
        {
            get { return this.curveColorY2.ToArgb(); }
            set { this.curveColorY2 = Color.FromArgb(value); }
        }

        [XmlIgnoreAttribute()]
        public Color CurveColorY3
        {
            get { return this.curveColorY3; }
            set { this.curveColorY3 = value; }
        }

        [XmlElement()]
        public int CurveColorY3XML
        {
            get { return this.curveColorY3.ToArgb(); }
            set { this.curveColorY3 = Color.FromArgb(value); }
        }

        [XmlIgnoreAttribute()]
        public Color CurveColorY4
        {
            get { return this.curveColorY4; }
            set { this.curveColorY4 = value; }
        }

        [XmlElement()]
        public int CurveColorY4XML
        {
            get { return this.curveColorY4.ToArgb(); }
            set { this.curveColorY4 = Color.FromArgb(value); }
        }

        [XmlIgnoreAttribute()]
        public Color CurveColorX
        {
            get { return this.curveColorX; }
            set { this.curveColorX = value; }
        }

        /// <summary>
        /// Same ARGB round trip as the Y curve properties above, applied to the X curve colour.
        /// </summary>
        [XmlElement()]
        public int CurveColorXXML
        {
            get { return this.curveColorX.ToArgb(); }
            set { this.curveColorX = Color.FromArgb(value); }
        }


        /// <summary>
        /// XmlSerializer builds objects with this parameterless constructor and then sets only the
        /// elements found in the XML, so these values are also the defaults for anything the XML
        /// leaves out.
        /// </summary>
        public BoHistoROMView()
        {
            this.rangeMaxX = 0.0f;
            this.rangeMinX = 0.0f;

            this.rangeMaxY1 = 0.0f;
            this.rangeMinY1 = 0.0f;

            this.rangeMaxY2 = 0.0f;
            this.rangeMinY2 = 0.0f;

            this.rangeMaxY3 = 0.0f;
            this.rangeMinY3 = 0.0f;

            this.rangeMaxY4 = 0.0f;
            this.rangeMinY4 = 0.0f;

            this.viewRangeMaxX = 0.0f;
            this.viewRangeMinX = 0.0f;

            this.viewRangeMaxY1 = 0.0f;
            this.viewRangeMinY1 = 0.0f;

            this.viewRangeMaxY2 = 0.0f;
            this.viewRangeMinY2 = 0.0f;

            this.viewRangeMaxY3 = 0.0f;
            this.viewRangeMinY3 = 0.0f;

            this.viewRangeMaxY4 = 0.0f;
            this.viewRangeMinY4 = 0.0f;

            this.zoomFactor = 5;
            this.scrollFactor = 5;

            // Named colours, one per curve; after an XML round trip they become unnamed ARGB
            // colours with the same channel values.
            this.curveColorX = Color.Red;
            this.curveColorY1 = Color.Pink;
            this.curveColorY2 = Color.Black;
            this.curveColorY3 = Color.DarkGreen;
            this.curveColorY4 = Color.DarkOrchid;
        }

        /// <summary>
        /// Copies every value through the public properties. All members are floats, ints or Color
        /// structs, so the new instance shares no state with copy. A null copy throws
        /// NullReferenceException on the first read.
        /// </summary>
        public BoHistoROMView(BoHistoROMView copy)
        {
            this.RangeMaxX = copy.RangeMaxX;
            this.RangeMinX = copy.RangeMinX;

            this.RangeMaxY1 = copy.RangeMaxY1;
            this.RangeMinY1 = copy.RangeMinY1;

            this.RangeMaxY2 = copy.RangeMaxY2;
            this.RangeMinY2 = copy.RangeMinY2;

            this.RangeMaxY3 = copy.RangeMaxY3;
            this.RangeMinY3 = copy.RangeMinY3;

            this.RangeMaxY4 = copy.RangeMaxY4;
            this.RangeMinY4 = copy.RangeMinY4;

            this.ViewRangeMaxX = copy.ViewRangeMaxX;
            this.ViewRangeMinX = copy.ViewRangeMinX;

            this.ViewRangeMaxY1 = copy.ViewRangeMaxY1;
            this.ViewRangeMinY1 = copy.ViewRangeMinY1;

            this.ViewRangeMaxY2 = copy.ViewRangeMaxY2;
            this.ViewRangeMinY2 = copy.ViewRangeMinY2;

            this.ViewRangeMaxY3 = copy.ViewRangeMaxY3;
            this.ViewRangeMinY3 = copy.ViewRangeMinY3;

            this.ViewRangeMaxY4 = copy.ViewRangeMaxY4;
            this.ViewRangeMinY4 = copy.ViewRangeMinY4;

            this.ZoomFactor = copy.ZoomFactor;
            this.ScrollFactor = copy.ScrollFactor;

            this.CurveColorX = copy.CurveColorX;
            this.CurveColorY1 = copy.CurveColorY1;
            this.CurveColorY2 = copy.CurveColorY2;
            this.CurveColorY3 = copy.CurveColorY3;
            this.CurveColorY4 = copy.CurveColorY4;
        }


        /// <summary>
        /// A different runtime type fails the GetType check first, so a subclass instance never
        /// equals a BoHistoROMView, or the reverse.
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            
            // base.Equals is object reference equality here. It makes Equals return true when obj
            // is this same instance.
            if (base.Equals(obj))
            {
                return true;
            }

            // No == operator is declared in this class, so this is again a reference comparison.
            // Once the identity check above has failed, it is false for any second instance, even
            // one with identical settings made by the copy constructor.
            return (this == (BoHistoROMView)obj);
        }

        /// <summary>
        /// Identity-based hash, consistent with the identity-based Equals: two copies with equal
        /// settings act as separate keys in a hash table.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    } // class BoHistoROMView
} //namespace LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport
