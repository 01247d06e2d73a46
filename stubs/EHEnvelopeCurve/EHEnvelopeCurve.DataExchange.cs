// Stand-in for EHEnvelopeCurve.DataExchange (namespace EHEnvelopeCurve.DataExchange), written from this project's callers.
// Reading of the record info XML the client sends (root "Record", "Info" with "RecTime", "Parameters/Parameter" with
// "Id", "Type", "Value", "Label", "Enum"), as the persistence server needs it for filtering and export.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using EHEnvelopeCurve.DataExchange.Interfaces;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

namespace EHEnvelopeCurve.DataExchange
{
    /// <summary>One parameter of a record as its info XML holds it.</summary>
    public class RecordParameter
    {
        public string Id;
        public string Type;
        public string Value;
        public string Label;
        public string Enum;
        public string Unit;

        /// <summary>The value typed by its "Type" attribute (UInt8 ... Float8, String).</summary>
        public object TypedValue
        {
            get
            {
                if (Value == null) return null;
                NumberFormatInfo inv = NumberFormatInfo.InvariantInfo;
                switch (Type)
                {
                    case "UInt8": return byte.Parse(Value, inv);
                    case "UInt16": return ushort.Parse(Value, inv);
                    case "UInt32": return uint.Parse(Value, inv);
                    case "Int8": return sbyte.Parse(Value, inv);
                    case "Int16": return short.Parse(Value, inv);
                    case "Int32": return int.Parse(Value, inv);
                    case "Float4": return float.Parse(Value, inv);
                    case "Float8": return double.Parse(Value, inv);
                    default: return Value;
                }
            }
        }
    }

    /// <summary>
    /// The parts of a record's info XML that filtering and export read; serves as the context of
    /// a filter expression.
    /// </summary>
    public class RecordInfoReader : IExpressionContext
    {
        protected readonly uint _Number;
        protected readonly DateTime _Time;
        protected readonly string _Comment;
        protected readonly List<RecordParameter> _Parameters = new List<RecordParameter>();
        protected readonly List<string> _CurveIds = new List<string>();

        public RecordInfoReader(string infoXml, uint number)
        {
            _Number = number;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(infoXml);
            }
            catch (XmlException e)
            {
                throw new PersistenceException("Record " + number + " holds no readable record info: " + e.Message, e);
            }
            XmlElement info = doc.SelectSingleNode("/Record/Info") as XmlElement;
            if (info != null)
            {
                string time = info.GetAttribute("RecTime");
                if (time.Length > 0) _Time = XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.RoundtripKind);
                _Comment = info.GetAttribute("Comment");
            }
            foreach (XmlElement p in doc.SelectNodes("/Record/Parameters/Parameter"))
            {
                RecordParameter par = new RecordParameter();
                par.Id = p.GetAttribute("Id");
                par.Type = p.GetAttribute("Type");
                par.Value = p.HasAttribute("Value") ? p.GetAttribute("Value") : null;
                par.Label = p.GetAttribute("Label");
                par.Enum = p.HasAttribute("Enum") ? p.GetAttribute("Enum") : null;
                par.Unit = p.GetAttribute("Unit");
                _Parameters.Add(par);
            }
            foreach (XmlElement c in doc.SelectNodes("/Record/Curves/Curve"))
            {
                _CurveIds.Add(c.GetAttribute("UniqueId"));
            }
        }

        public IList<RecordParameter> Parameters { get { return _Parameters; } }
        public IList<string> CurveIds { get { return _CurveIds; } }
        public string Comment { get { return _Comment; } }

        public RecordParameter FindParameter(string uniqueId)
        {
            foreach (RecordParameter p in _Parameters)
            {
                if (p.Id == uniqueId) return p;
            }
            return null;
        }

        #region IExpressionContext

        public object GetParameterValue(string uniqueId)
        {
            RecordParameter p = FindParameter(uniqueId);
            return p == null ? null : p.TypedValue;
        }

        public DateTime RecordDateTime { get { return _Time; } }

        public uint RecordNumber { get { return _Number; } }

        #endregion
    }
}
