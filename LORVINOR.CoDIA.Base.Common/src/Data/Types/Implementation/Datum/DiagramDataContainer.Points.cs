using System;
using System.Drawing;
using System.Xml;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Implementation.Datum
{
    public partial class DiagramDataContainer
    {
        /// <summary>
        /// Reads back the Point elements <see cref="WritePoints"/> wrote into
        /// <paramref name="points"/>, at most <paramref name="count"/> of them, in order. Older
        /// files lack their points at (0,0); there the entries after the last read point stay empty.
        /// </summary>
        private PointF[] ReadPoints(int count, XmlReader reader, PointF[] points)
        {
            // The reader stands on the end tag of the outer Count wrapper.
            if (reader.MoveToContent() == XmlNodeType.EndElement && reader.Name == this.count)
            {
                reader.Read();
            }

            int index = 0;
            while (index < count && index < points.Length
                && reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Point")
            {
                reader.ReadStartElement("Point");
                reader.ReadStartElement("X");
                float x = Convert.ToSingle(reader.ReadElementString("X"));
                reader.ReadEndElement();
                reader.ReadStartElement("Y");
                float y = Convert.ToSingle(reader.ReadElementString("Y"));
                reader.ReadEndElement();
                reader.ReadEndElement();
                points[index++] = new PointF(x, y);
            }
            return points;
        }
    }
}
