/*
 * Holds a DiagramData with three point curves (Max, normal, Min) and their colours, and writes and
 * reads it as XML. WriteXml emits an empty DiagramDataContainer element carrying the reference ID,
 * then, as its siblings, one element per curve holding a point count and Point elements; ReadXml
 * expects that same sequence, starting on the container element. Compare and Clone delegate to
 * DiagramData's own Equals and Clone, and disposing with true disposes the held diagram.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.Interface.Data.Types.Implementation;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    [Serializable()]
    public partial class DiagramDataContainer : BaseData
    {
        #region class fields
        /// <summary>
        /// Kept by reference from SetValue, so Dispose(true) disposes the DiagramData the caller
        /// passed in.
        /// </summary>
        [XmlIgnore()]
        private DiagramData boxedValue;

        /// <summary>
        /// Name of both the attribute and the nested element that carry a curve's point count;
        /// ReadSubContainer's local of the same name shadows it, hence the this. prefix there.
        /// </summary>
        private readonly String count = "Count";

        #endregion

        #region class properties

        [XmlElement()]
        public override Object BoxedValue
        {
            get { return this.boxedValue; }
        }

        #endregion

        #region constructors

        public DiagramDataContainer(String refID, IBaseContainerInterface parent)
            : base(refID, parent)
        {
            Log.Notice(this, "MethodEnter: DiagramDataContainer");
        }

        /// <summary>
        /// Protected, so only derived types can build a holder with no ID or parent.
        /// </summary>
        protected DiagramDataContainer()
        {
            Log.Notice(this, "MethodEnter: DiagramDataContainer");
        }

        #endregion

        #region class methods

        #region IDataReference methods

        public override void SetValue(object newValue)
        {
            Log.Notice(this, "MethodEnter: SetValue");
            // DbC.Require checks the type; the stored value is the given instance, not a copy.
            DbC.Require(this, newValue is DiagramData, "Wrong Type");
            this.boxedValue = newValue as DiagramData;
        }

        public override IDataReference Compare(object container)
        {
            Log.Notice(this, "MethodEnter: Compare");
            IDataReference diff = this;
            // Returns null when both diagrams are null or DiagramData.Equals holds, and this
            // holder otherwise, including for a null or differently typed container.
            DiagramDataContainer newDiagramData = container as DiagramDataContainer;
            if (newDiagramData != null)
            {
                if (newDiagramData.boxedValue != null && this.boxedValue != null)
                {
                    DiagramData diagramData=newDiagramData.boxedValue;
                    // Calls the argument's Equals with this diagram, so the comparison runs in the
                    // other holder's DiagramData.
                    if (diagramData.Equals(this.boxedValue))
                    {
                        diff = null;
                    }

                }
                else if (newDiagramData.boxedValue == null && this.boxedValue == null)
                {
                    diff = null;
                }
            }
            return diff;
        }

        public override object Clone()
        {
            Log.Notice(this, "MethodEnter: Clone");
            DiagramDataContainer container = new DiagramDataContainer(this.referenceID, this.parentControl);
            if (this.boxedValue != null)
            {
                // The clone gets DiagramData.Clone's result, which must pass SetValue's
                // DiagramData check.
                container.SetValue(this.boxedValue.Clone());
            }

            return container;
        }

        /// <summary>
        /// Reads the id, then up to three curves in the fixed order Max, normal, Min; any missing
        /// one is skipped. A holder without a diagram gets a new one for the curves.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: ReadXml");
            // On any other node the method does nothing and leaves the reader where it was.
            if (reader.Name == "DiagramDataContainer")
            {
                referenceID = reader.GetAttribute(refID);
                // WriteXml writes this element empty, so one Read moves straight to the first
                // curve element that follows it.
                reader.Read();
                // An existing diagram is kept and only the curves found overwrite its arrays;
                // curves not present keep their old points.
                if (boxedValue == null)
                {
                    boxedValue = new DiagramData();
                }
                if (reader.Name == "CurveDataMax")
                {
                    boxedValue.CurveDataMax=ReadSubContainer(reader);
                   
                }
                if (reader.Name == "CurveData")
                {
                    boxedValue.CurveData = ReadSubContainer(reader);
                }
                if (reader.Name == "CurveDataMin")
                {
                    boxedValue.CurveDataMin=ReadSubContainer(reader);
                }

            }
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            Log.Notice(this, "MethodEnter: WriteXml");
  
            writer.WriteStartElement("DiagramDataContainer");
            // The ID is written before the null check, so a holder without a diagram still writes
            // its container element.
            writer.WriteAttributeString(refID, referenceID);
            writer.WriteEndElement();

            if (boxedValue != null)
            {
                // Curves are written only as a full set of three non-empty arrays; if any is empty
                // none is written, and a later ReadXml leaves the curves untouched.
                if (boxedValue.CurveDataMax != null && boxedValue.CurveDataMax.Length > 0
                    && boxedValue.CurveData.Length > 0 && boxedValue.CurveDataMin.Length > 0)
                {
                    this.WriteSubContainer(writer, "CurveDataMax", boxedValue.CurveDataMax, boxedValue.ColorMax);
                    this.WriteSubContainer(writer, "CurveData", boxedValue.CurveData, boxedValue.Color);
                    this.WriteSubContainer(writer, "CurveDataMin", boxedValue.CurveDataMin, boxedValue.ColorMin);
                }

            }
        }

        private PointF[] ReadSubContainer(System.Xml.XmlReader reader)
        {
            Log.Notice(this, "MethodEnter: WriteSubContainer");
            // For a curve written with three points, these two Reads move from the curve element
            // into its outer Count element and onto the inner one, whose text 3 sizes the array.
            reader.Read();
            reader.Read();
            int count = Convert.ToInt32(reader.ReadElementString(this.count));
            PointF[] subContainer = new PointF[count];
            // ReadPoints receives the count and the array, and the array it returns is the one
            // kept.
            subContainer=ReadPoints(count, reader, subContainer);
            reader.Read();
            return subContainer;
        }

        private void WriteSubContainer(System.Xml.XmlWriter writer, String name, PointF[] points,Color color)
        {
            Log.Notice(this, "MethodEnter: WriteSubContainer");
            writer.WriteStartElement(name);
            // Both attributes hold type names only, System.Drawing.PointF[] and
            // System.Drawing.Color; the colour value itself is not written, and ReadXml does not
            // read colours.
            writer.WriteAttributeString(this.count, points.GetType().FullName);
            writer.WriteAttributeString("Color", color.GetType().FullName);
            writer.WriteStartElement(this.count);
            // The count sits in an inner Count element nested in an outer one, matching the two
            // Reads in ReadSubContainer.
            writer.WriteElementString(this.count, points.Length.ToString());
            writer.WriteEndElement();
            WritePoints(writer, points);
            writer.WriteEndElement();
        }

        private void WritePoints(System.Xml.XmlWriter writer, PointF[] points)
        {
            Log.Notice(this, "MethodEnter: WritePoints");
            foreach (PointF point in points)
            {
                // Every point is written, including (0,0), so the written point count matches the
                // number of Point elements.
                writer.WriteStartElement("Point");
                // The attributes hold the type name System.Single; the coordinates themselves are
                // written with float.ToString in the current culture.
                writer.WriteAttributeString("X", point.X.GetType().FullName);
                writer.WriteAttributeString("Y", point.Y.GetType().FullName);
                writer.WriteStartElement("X");
                writer.WriteElementString("X", point.X.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Y");
                writer.WriteElementString("Y", point.Y.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        #endregion
        #region BaseData methods

        /// <summary>
        /// This override does not call base.Dispose, whose only step is the same Disposing log call
        /// made here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
            if (disposing)
            {
                DisposeBoxedValue();
            }
        }

        private void DisposeBoxedValue()
        {
            if (boxedValue != null)
            {
                boxedValue.Dispose();
                boxedValue = null;
            }
        }

        #endregion
        #endregion
    }
}
