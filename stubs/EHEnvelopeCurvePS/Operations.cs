// Stand-in for the persistence server EHEnvelopeCurve.PS.exe, written from this project's callers: record export and extract.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using EHEnvelopeCurve.DataExchange;
using EHEnvelopeCurve.DataExchange.Interfaces;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

namespace EHEnvelopeCurve.PS
{
    /// <summary>Base of export and extract: selection of records by condition or by index.</summary>
    public abstract class RecordOperation : MarshalByRefObject
    {
        protected readonly DataSetImpl _DataSet;
        internal readonly ListenerList<IDataOperationListener> _Listeners = new ListenerList<IDataOperationListener>();
        protected volatile bool _Stopped;
        protected bool _Running;

        internal RecordOperation(DataSetImpl dataSet)
        {
            _DataSet = dataSet;
        }

        public Expression Condition { get; set; }

        protected uint[] _Indexes;

        /// <summary>
        /// The records to work on, with their 1-based indexes: those meeting the condition, those
        /// with the given indexes, or all.
        /// </summary>
        internal List<KeyValuePair<uint, StoredRecord>> Select(List<StoredRecord> records)
        {
            List<KeyValuePair<uint, StoredRecord>> selected = new List<KeyValuePair<uint, StoredRecord>>();
            if (Condition != null)
            {
                for (int i = 0; i < records.Count; i++)
                {
                    if (Condition.IsSatisfied(new RecordInfoReader(records[i].Info, (uint)i + 1)))
                        selected.Add(new KeyValuePair<uint, StoredRecord>((uint)i + 1, records[i]));
                }
            }
            else if (_Indexes != null)
            {
                List<uint> sorted = new List<uint>(_Indexes);
                sorted.Sort();
                uint last = 0;
                foreach (uint index in sorted)
                {
                    if (index == last) continue;
                    if (index < 1 || index > records.Count)
                        throw new PersistenceException("The data set holds no record with index " + index + ".");
                    selected.Add(new KeyValuePair<uint, StoredRecord>(index, records[(int)index - 1]));
                    last = index;
                }
            }
            else
            {
                for (int i = 0; i < records.Count; i++) selected.Add(new KeyValuePair<uint, StoredRecord>((uint)i + 1, records[i]));
            }
            return selected;
        }

        internal List<StoredRecord> Snapshot()
        {
            lock (_DataSet.Sync) return new List<StoredRecord>(_DataSet.Content.SeqRecords);
        }

        protected void Proceeded(uint current, uint total)
        {
            _Listeners.Notify(delegate (IDataOperationListener l) { l.OnProceeded(current, total); });
        }

        protected void Finished()
        {
            _Listeners.Notify(delegate (IDataOperationListener l) { l.OnFinished(); });
        }

        public void Stop()
        {
            _Stopped = true;
        }

        public void Close()
        {
            _Stopped = true;
            _Listeners.Clear();
        }

        public void AddListener(IDataOperationListener listener)
        {
            _Listeners.Add(listener);
        }

        public void RemoveListener(IDataOperationListener listener)
        {
            _Listeners.Remove(listener);
        }
    }

    /// <summary>
    /// Writes records to a text file (';'-separated, UTF-8): with parameters, a table of one row a
    /// record (number, time, comment and each parameter under its label); with records, each
    /// record's curves as X;Y point lists under the curve's label.
    /// </summary>
    public class RecordExporter : RecordOperation, IRecordExporter
    {
        internal RecordExporter(DataSetImpl dataSet) : base(dataSet) { }

        public uint[] RequestedIndexes
        {
            get { return _Indexes; }
            set { _Indexes = value; }
        }

        public string Path { get; set; }
        public bool IncludeParameters { get; set; }
        public bool IncludeRecords { get; set; }
        public ILocTextResolver LocTextResolver { get; set; }

        public void Run()
        {
            if (_Running) throw new PersistenceException("The export runs already.");
            if (string.IsNullOrEmpty(Path)) throw new PersistenceException("No export file given.");
            if (!_DataSet.IsOpen) throw new PersistenceException("The data set is not open.");
            // Selection and file creation happen here, so that a bad selection or a file that
            // cannot be written is reported to the caller.
            List<KeyValuePair<uint, StoredRecord>> selected = Select(Snapshot());
            StreamWriter writer;
            try
            {
                writer = new StreamWriter(Path, false, new UTF8Encoding(false));
            }
            catch (Exception e)
            {
                throw new PersistenceException("Export file '" + Path + "' cannot be written: " + e.Message);
            }
            _Running = true;
            _DataSet.Worker.Post(delegate
            {
                try
                {
                    using (writer) Export(writer, selected);
                }
                catch (Exception e)
                {
                    ServerLog.Write("Export failed: " + e.Message);
                }
                _Running = false;
                if (!_Stopped) Finished();
            });
        }

        private string[] Resolve(string[] keys, bool curves, bool enums)
        {
            if (keys.Length == 0) return keys;
            string[] texts = null;
            if (LocTextResolver != null)
            {
                try
                {
                    texts = curves ? LocTextResolver.ResolveCurveLabels(keys)
                        : enums ? LocTextResolver.ResolveParameterEnums(keys)
                        : LocTextResolver.ResolveParameterLabels(keys);
                }
                catch (Exception e)
                {
                    ServerLog.Write("Texts not resolved: " + e.Message);
                }
            }
            if (texts == null || texts.Length != keys.Length) texts = new string[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                if (string.IsNullOrEmpty(texts[i])) texts[i] = keys[i];
            }
            return texts;
        }

        private static string Cell(string text)
        {
            if (text == null) return "";
            if (text.IndexOfAny(new char[] { ';', '"', '\n', '\r' }) < 0) return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        private void Export(StreamWriter w, List<KeyValuePair<uint, StoredRecord>> selected)
        {
            uint total = (uint)selected.Count;
            List<RecordInfoReader> infos = new List<RecordInfoReader>();
            foreach (KeyValuePair<uint, StoredRecord> r in selected) infos.Add(new RecordInfoReader(r.Value.Info, r.Key));

            w.WriteLine("Envelope curve export;" + total + " records");
            if (IncludeParameters)
            {
                // Columns: every parameter that any selected record holds, in order of appearance.
                List<string> ids = new List<string>();
                List<string> labelKeys = new List<string>();
                List<string> units = new List<string>();
                List<string> enumKeys = new List<string>();
                foreach (RecordInfoReader info in infos)
                {
                    foreach (RecordParameter p in info.Parameters)
                    {
                        if (!ids.Contains(p.Id))
                        {
                            ids.Add(p.Id);
                            labelKeys.Add(string.IsNullOrEmpty(p.Label) ? p.Id : p.Label);
                            units.Add(p.Unit);
                        }
                        if (!string.IsNullOrEmpty(p.Enum) && !enumKeys.Contains(p.Enum)) enumKeys.Add(p.Enum);
                    }
                }
                string[] labels = Resolve(labelKeys.ToArray(), false, false);
                string[] enumTexts = Resolve(enumKeys.ToArray(), false, true);
                StringBuilder head = new StringBuilder("Record;Index;Time;Comment");
                for (int i = 0; i < ids.Count; i++)
                {
                    head.Append(';').Append(Cell(string.IsNullOrEmpty(units[i]) ? labels[i] : labels[i] + " [" + units[i] + "]"));
                }
                w.WriteLine(head.ToString());
                uint n = 0;
                foreach (RecordInfoReader info in infos)
                {
                    if (_Stopped) return;
                    StringBuilder row = new StringBuilder();
                    row.Append(n + 1).Append(';').Append(info.RecordNumber).Append(';')
                       .Append(info.RecordDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append(';')
                       .Append(Cell(info.Comment));
                    foreach (string id in ids)
                    {
                        RecordParameter p = info.FindParameter(id);
                        string value = p == null ? "" : p.Value;
                        if (p != null && !string.IsNullOrEmpty(p.Enum)) value = enumTexts[enumKeys.IndexOf(p.Enum)];
                        row.Append(';').Append(Cell(value));
                    }
                    w.WriteLine(row.ToString());
                    n++;
                    if (!IncludeRecords) Proceeded(n, total);
                }
            }
            if (IncludeRecords)
            {
                uint n = 0;
                foreach (KeyValuePair<uint, StoredRecord> r in selected)
                {
                    if (_Stopped) return;
                    n++;
                    foreach (KeyValuePair<string, List<float[]>> curve in ReadCurves(r.Value.CurveData))
                    {
                        string label = Resolve(new string[] { curve.Key }, true, false)[0];
                        w.WriteLine();
                        w.WriteLine("Record " + r.Key + ";" + Cell(label));
                        w.WriteLine("X;Y");
                        foreach (float[] pt in curve.Value)
                        {
                            w.WriteLine(pt[0].ToString("R", CultureInfo.InvariantCulture) + ";" + pt[1].ToString("R", CultureInfo.InvariantCulture));
                        }
                    }
                    Proceeded(n, total);
                }
            }
            if (total == 0) Proceeded(0, 0);
        }

        /// <summary>Points of each curve of the curve data XML ("CurveData/Curves/Curve" with "Id" and hex "Points1").</summary>
        private static List<KeyValuePair<string, List<float[]>>> ReadCurves(string curveData)
        {
            List<KeyValuePair<string, List<float[]>>> result = new List<KeyValuePair<string, List<float[]>>>();
            if (string.IsNullOrEmpty(curveData)) return result;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(curveData);
            foreach (XmlElement c in doc.SelectNodes("/CurveData/Curves/Curve"))
            {
                string hex = c.GetAttribute("Points1");
                List<float[]> points = new List<float[]>();
                byte[] buffer = new byte[hex.Length / 2];
                for (int i = 0; i + 1 < hex.Length; i += 2) buffer[i / 2] = byte.Parse(hex.Substring(i, 2), NumberStyles.AllowHexSpecifier);
                for (int i = 0; i + 8 <= buffer.Length; i += 8)
                {
                    points.Add(new float[] { BitConverter.ToSingle(buffer, i), BitConverter.ToSingle(buffer, i + 4) });
                }
                result.Add(new KeyValuePair<string, List<float[]>>(c.GetAttribute("Id"), points));
            }
            return result;
        }
    }

    /// <summary>
    /// Keeps only the selected records in the data set (by condition or by index); the data set
    /// is then modified and restructured, and its views filter anew.
    /// </summary>
    public class RecordExtractor : RecordOperation, IRecordExtractor
    {
        internal RecordExtractor(DataSetImpl dataSet) : base(dataSet) { }

        public uint[] Indexes
        {
            get { return _Indexes; }
            set { _Indexes = value; }
        }

        public void Run()
        {
            if (_Running) throw new PersistenceException("The extract runs already.");
            if (!_DataSet.IsOpen) throw new PersistenceException("The data set is not open.");
            if (Condition == null && _Indexes == null) throw new PersistenceException("Neither condition nor indexes given.");
            // The selection is tried here, so that a bad selection is reported to the caller; it
            // is made again in turn with the data set's other work.
            Select(Snapshot());
            _Running = true;
            _DataSet.Worker.Post(delegate
            {
                try
                {
                    List<StoredRecord> records = Snapshot();
                    List<KeyValuePair<uint, StoredRecord>> selected = Select(records);
                    uint total = (uint)records.Count;
                    for (uint n = 50; n < total; n += 50)
                    {
                        if (_Stopped) break;
                        Proceeded(n, total);
                    }
                    if (!_Stopped)
                    {
                        List<StoredRecord> kept = new List<StoredRecord>();
                        foreach (KeyValuePair<uint, StoredRecord> r in selected) kept.Add(r.Value);
                        _DataSet.ReplaceSeqRecords(kept);
                        ServerLog.Write("Extracted " + kept.Count + " of " + total + " records");
                        Proceeded(total, total);
                    }
                }
                catch (Exception e)
                {
                    ServerLog.Write("Extract failed: " + e.Message);
                }
                _Running = false;
                if (!_Stopped) Finished();
            });
        }
    }
}
