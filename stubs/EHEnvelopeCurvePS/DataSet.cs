// Stand-in for the persistence server EHEnvelopeCurve.PS.exe, written from this project's callers: data sets and views.
using System;
using System.Collections.Generic;
using System.IO;
using EHEnvelopeCurve.DataExchange;
using EHEnvelopeCurve.DataExchange.Interfaces;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

namespace EHEnvelopeCurve.PS
{
    /// <summary>
    /// A data set of the server. Synchronous calls work under the lock; asynchronous ones run on
    /// the data set's worker and answer through its listeners (and those of its views).
    /// </summary>
    public class DataSetImpl : MarshalByRefObject, IDataSet4
    {
        internal readonly object Sync = new object();
        internal readonly SerialWorker Worker = new SerialWorker("DataSet");
        private readonly ListenerList<IDataSetListener> _Listeners = new ListenerList<IDataSetListener>();
        private readonly List<DataViewImpl> _Views = new List<DataViewImpl>();
        private DataSetContent _Content;
        private bool _Opening;
        private string _Path;
        private bool _ReadOnly;
        private bool _Modified;
        private bool _Saving;
        private bool _Closed;

        #region Helpers

        /// <summary>The open content; throws when the data set is not open. Call under Sync.</summary>
        internal DataSetContent Content
        {
            get
            {
                if (_Content == null) throw new PersistenceException("The data set is not open.");
                return _Content;
            }
        }

        internal bool IsOpen { get { lock (Sync) return _Content != null; } }

        /// <summary>Marks the data set as changed and tells the listeners when the state flips.</summary>
        internal void SetModified(bool modified)
        {
            bool changed;
            lock (Sync)
            {
                changed = _Modified != modified;
                _Modified = modified;
            }
            if (changed) _Listeners.Notify(delegate (IDataSetListener l) { l.OnModified(modified); });
        }

        internal void NotifyRestructured()
        {
            _Listeners.Notify(delegate (IDataSetListener l) { l.OnRestructured(); });
            DataViewImpl[] views;
            lock (Sync) views = _Views.ToArray();
            foreach (DataViewImpl v in views) v.Rebuild(true);
        }

        internal DataViewImpl[] Views
        {
            get { lock (Sync) return _Views.ToArray(); }
        }

        internal DataViewImpl CreateView()
        {
            lock (Sync)
            {
                DataViewImpl view = new DataViewImpl(this);
                _Views.Add(view);
                return view;
            }
        }

        internal void ViewClosed(DataViewImpl view)
        {
            lock (Sync) _Views.Remove(view);
        }

        /// <summary>Keeps only the given records (extract); views are filtered anew.</summary>
        internal void ReplaceSeqRecords(List<StoredRecord> records)
        {
            lock (Sync) Content.SeqRecords = records;
            SetModified(true);
            NotifyRestructured();
        }

        private static bool DomainHasFiles(DataSetContent c)
        {
            return c.HasDomain("DeviceModel");
        }

        #endregion

        #region IDataSet

        public bool ModifiedState
        {
            get { lock (Sync) { DataSetContent c = Content; return _Modified; } }
        }

        public uint SeqRecordCount
        {
            get { lock (Sync) return (uint)Content.SeqRecords.Count; }
        }

        public string[] SpecialRecordIds
        {
            get { lock (Sync) return Content.SpecialIds.ToArray(); }
        }

        public void OpenNew(string globalInfo, string ecDescriptionSchema, string ecDescription)
        {
            lock (Sync)
            {
                if (_Closed) throw new PersistenceException("The data set is closed.");
                if (_Content != null || _Opening) throw new PersistenceException("The data set is open already.");
                DataSetContent c = new DataSetContent();
                c.GlobalInfo = globalInfo ?? "";
                c.EcDescriptionSchema = ecDescriptionSchema ?? "";
                c.EcDescription = ecDescription ?? "";
                _Content = c;
                _Path = null;
                _ReadOnly = false;
                _Modified = false;
            }
            ServerLog.Write("New data set");
        }

        public void OpenExisting(string path, bool readOnly, out string globalInfo, out uint seqRecordCount, out bool ddAvailable)
        {
            lock (Sync)
            {
                if (_Closed) throw new PersistenceException("The data set is closed.");
                if (_Content != null || _Opening) throw new PersistenceException("The data set is open already.");
            }
            DataSetContent c = DataSetFile.Load(path, null);
            lock (Sync)
            {
                _Content = c;
                _Path = Path.GetFullPath(path);
                _ReadOnly = readOnly;
                _Modified = false;
                globalInfo = c.GlobalInfo;
                seqRecordCount = (uint)c.SeqRecords.Count;
                ddAvailable = DomainHasFiles(c);
            }
            ServerLog.Write("Opened '" + path + "' (" + seqRecordCount + " records)");
        }

        public void AsyncOpenExisting(string path, bool readOnly)
        {
            lock (Sync)
            {
                if (_Closed) throw new PersistenceException("The data set is closed.");
                if (_Content != null || _Opening) throw new PersistenceException("The data set is open already.");
                _Opening = true;
            }
            Worker.Post(delegate
            {
                DataSetContent c = null;
                Exception error = null;
                try
                {
                    c = DataSetFile.Load(path, delegate (uint current, uint total)
                    {
                        _Listeners.Notify(delegate (IDataSetListener l) { l.OnOpenProceeded(current, total); });
                    });
                }
                catch (Exception e)
                {
                    error = Errors.ToPersistence(e);
                }
                string global = null;
                uint count = 0;
                bool dd = false;
                lock (Sync)
                {
                    _Opening = false;
                    if (error == null)
                    {
                        _Content = c;
                        _Path = Path.GetFullPath(path);
                        _ReadOnly = readOnly;
                        _Modified = false;
                        global = c.GlobalInfo;
                        count = (uint)c.SeqRecords.Count;
                        dd = DomainHasFiles(c);
                    }
                }
                ServerLog.Write(error == null ? "Opened '" + path + "' (" + count + " records)" : "Open failed: " + error.Message);
                _Listeners.Notify(delegate (IDataSetListener l) { l.OnOpenExistingCompleted(error, global, count, dd); });
            });
        }

        public void AsyncSave()
        {
            string path;
            lock (Sync)
            {
                DataSetContent c = Content;
                if (_Path == null) throw new PersistenceException("The data set has no file yet; save it under a name.");
                if (_ReadOnly) throw new PersistenceException("The data set was opened read-only.");
                if (_Saving) throw new PersistenceException("The data set is being saved.");
                _Saving = true;
                path = _Path;
            }
            Worker.Post(delegate { RunSave(path, false); });
        }

        public void AsyncSaveAs(string path, bool append)
        {
            if (string.IsNullOrEmpty(path)) throw new PersistenceException("No file name given.");
            lock (Sync)
            {
                DataSetContent c = Content;
                if (_Saving) throw new PersistenceException("The data set is being saved.");
                _Saving = true;
            }
            Worker.Post(delegate { RunSave(path, append); });
        }

        /// <summary>
        /// Writes the data set to the file. Appending puts the file's records first and this data
        /// set's after them; the data set then holds the joined records.
        /// </summary>
        private void RunSave(string path, bool append)
        {
            Exception error = null;
            bool restructured = false;
            try
            {
                DataSetContent snapshot;
                lock (Sync) snapshot = Content.Copy();
                if (append && File.Exists(path))
                {
                    DataSetContent existing = DataSetFile.Load(path, null);
                    existing.SeqRecords.AddRange(snapshot.SeqRecords);
                    snapshot.SeqRecords = existing.SeqRecords;
                    foreach (string id in existing.SpecialIds)
                    {
                        if (!snapshot.SpecialRecords.ContainsKey(id)) snapshot.SetSpecial(id, existing.SpecialRecords[id]);
                    }
                    restructured = existing.SeqRecords.Count != 0;
                }
                DataSetFile.Save(snapshot, path, delegate (uint current, uint total)
                {
                    _Listeners.Notify(delegate (IDataSetListener l) { l.OnSaveProceeded(current, total); });
                });
                lock (Sync)
                {
                    if (_Content != null)
                    {
                        if (restructured) _Content.SeqRecords = snapshot.SeqRecords;
                        _Content.SpecialIds = snapshot.SpecialIds;
                        _Content.SpecialRecords = snapshot.SpecialRecords;
                        _Path = Path.GetFullPath(path);
                        _ReadOnly = false;
                    }
                }
                ServerLog.Write("Saved '" + path + "' (" + snapshot.SeqRecords.Count + " records" + (append ? ", appended" : "") + ")");
            }
            catch (Exception e)
            {
                error = Errors.ToPersistence(e);
                ServerLog.Write("Save failed: " + error.Message);
            }
            lock (Sync) _Saving = false;
            if (error == null)
            {
                SetModified(false);
                if (restructured) NotifyRestructured();
            }
            _Listeners.Notify(delegate (IDataSetListener l) { l.OnSaveCompleted(error); });
        }

        public void Close()
        {
            DataViewImpl[] views;
            lock (Sync)
            {
                if (_Closed) return;
                _Closed = true;
                _Content = null;
                _Opening = false;
                _Path = null;
                _Modified = false;
                views = _Views.ToArray();
                _Views.Clear();
            }
            foreach (DataViewImpl v in views) v.Close();
            // Work queued before the close still runs (and fails on the closed data set); then the worker ends.
            Worker.Post(delegate { _Listeners.Clear(); });
            Worker.Dispose();
        }

        public void AddListener(IDataSetListener listener)
        {
            _Listeners.Add(listener);
        }

        public void RemoveListener(IDataSetListener listener)
        {
            _Listeners.Remove(listener);
        }

        #endregion

        #region IDataSet4

        public void UpdateEcDescription(string ecDescription)
        {
            lock (Sync) Content.EcDescription = ecDescription ?? "";
            Worker.Post(delegate { SetModified(true); });
        }

        public void UpdateEcDescriptionSchema(string ecDescriptionSchema)
        {
            lock (Sync) Content.EcDescriptionSchema = ecDescriptionSchema ?? "";
            Worker.Post(delegate { SetModified(true); });
        }

        public void UpdateGlobalInfo(string globalInfo)
        {
            lock (Sync) Content.GlobalInfo = globalInfo ?? "";
            Worker.Post(delegate { SetModified(true); });
        }

        /// <summary>Takes the files' content into the data set, under the domain.</summary>
        public void AddResourceFiles(string domainId, AddFileContentDesc[] files)
        {
            List<ResourceFile> read = new List<ResourceFile>();
            if (files != null)
            {
                foreach (AddFileContentDesc f in files)
                {
                    if (!File.Exists(f.SourcePath)) throw new PersistenceException("Resource file '" + f.SourcePath + "' not found.");
                    ResourceFile rf = new ResourceFile();
                    rf.Domain = domainId;
                    rf.Path = f.DestinationPath;
                    rf.Content = File.ReadAllBytes(f.SourcePath);
                    read.Add(rf);
                }
            }
            lock (Sync)
            {
                DataSetContent c = Content;
                foreach (ResourceFile rf in read)
                {
                    c.ResourceFiles.RemoveAll(delegate (ResourceFile x) { return x.Domain == rf.Domain && x.Path == rf.Path; });
                    c.ResourceFiles.Add(rf);
                }
            }
        }

        public void DeleteResourceFiles(string domainId)
        {
            lock (Sync) Content.ResourceFiles.RemoveAll(delegate (ResourceFile x) { return x.Domain == domainId; });
        }

        #endregion
    }

    /// <summary>
    /// A view of a data set: the numbers 1..n of the records that meet its condition.
    /// </summary>
    public class DataViewImpl : MarshalByRefObject, IDataView
    {
        private readonly DataSetImpl _DataSet;
        private readonly ListenerList<IDataViewListener> _Listeners = new ListenerList<IDataViewListener>();
        private Expression _Condition;
        private List<int> _Map = new List<int>(); // view number - 1 -> data set record index (0-based)
        private volatile bool _CancelPopulate;
        private bool _Closed;

        internal DataViewImpl(DataSetImpl dataSet)
        {
            _DataSet = dataSet;
            Rebuild(false);
        }

        private static bool Meets(Expression condition, StoredRecord record, int index)
        {
            if (condition == null) return true;
            return condition.IsSatisfied(new RecordInfoReader(record.Info, (uint)index + 1));
        }

        /// <summary>Filters all records anew by the view's condition.</summary>
        internal void Rebuild(bool notify)
        {
            List<int> map = new List<int>();
            lock (_DataSet.Sync)
            {
                if (!_DataSet.IsOpen) return;
                List<StoredRecord> records = _DataSet.Content.SeqRecords;
                for (int i = 0; i < records.Count; i++)
                {
                    bool meets;
                    try { meets = Meets(_Condition, records[i], i); }
                    catch (Exception) { meets = false; }
                    if (meets) map.Add(i);
                }
                _Map = map;
            }
            if (notify) _DataSet.Worker.Post(delegate { _Listeners.Notify(delegate (IDataViewListener l) { l.OnRestructured(); }); });
        }

        private void CheckOpen()
        {
            if (_Closed) throw new PersistenceException("The data view is closed.");
            if (!_DataSet.IsOpen) throw new PersistenceException("The data set is not open.");
        }

        private static string Curve(StoredRecord r, RecordContentSelector selector)
        {
            return selector == RecordContentSelector.AttributesOnly ? "" : r.CurveData;
        }

        public IDataSet DataSet { get { return _DataSet; } }

        public uint SeqRecordsCount
        {
            get { lock (_DataSet.Sync) return (uint)_Map.Count; }
        }

        public void Populate(Guid invokeId, Expression condition, uint prefetchStart, uint prefetchCount)
        {
            CheckOpen();
            _CancelPopulate = false;
            _DataSet.Worker.Post(delegate
            {
                List<StoredRecord> records;
                lock (_DataSet.Sync)
                {
                    if (!_DataSet.IsOpen) records = null;
                    else records = new List<StoredRecord>(_DataSet.Content.SeqRecords);
                }
                Exception error = records == null ? new PersistenceException("The data set is not open.") : null;
                List<int> map = new List<int>();
                uint total = records == null ? 0 : (uint)records.Count;
                for (int i = 0; error == null && i < records.Count; i++)
                {
                    if (_CancelPopulate)
                    {
                        ServerLog.Write("Populate canceled");
                        _Listeners.Notify(delegate (IDataViewListener l) { l.OnPopulatingCanceled(invokeId); });
                        return;
                    }
                    try
                    {
                        if (Meets(condition, records[i], i)) map.Add(i);
                    }
                    catch (Exception e)
                    {
                        error = Errors.ToPersistence(e);
                    }
                    uint current = (uint)i + 1;
                    if (current % 50 == 0 || current == total)
                    {
                        _Listeners.Notify(delegate (IDataViewListener l) { l.OnPopulatingProceeded(invokeId, current, total); });
                    }
                }
                if (error != null)
                {
                    ServerLog.Write("Populate failed: " + error.Message);
                    _Listeners.Notify(delegate (IDataViewListener l) { l.OnFilteringFinished(invokeId, error, 0); });
                    _Listeners.Notify(delegate (IDataViewListener l) { l.OnPrefetchingFinished(invokeId, error); });
                    _Listeners.Notify(delegate (IDataViewListener l) { l.OnPopulatingFinished(invokeId, error); });
                    return;
                }
                lock (_DataSet.Sync)
                {
                    _Condition = condition;
                    _Map = map;
                }
                uint count = (uint)map.Count;
                ServerLog.Write("Populated view: " + count + " of " + total + " records" + (condition == null ? "" : " meet the condition"));
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnFilteringFinished(invokeId, null, count); });
                for (uint n = prefetchStart; prefetchCount != 0 && n < prefetchStart + prefetchCount && n <= count; n++)
                {
                    if (n == 0) continue;
                    StoredRecord r = records[map[(int)n - 1]];
                    uint number = n;
                    uint index = (uint)map[(int)n - 1] + 1;
                    _Listeners.Notify(delegate (IDataViewListener l) { l.OnSeqRecordRetrieved(invokeId, number, index, null, r.Info, r.CurveData); });
                }
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnPrefetchingFinished(invokeId, null); });
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnPopulatingFinished(invokeId, null); });
            });
        }

        public void CancelPopulate()
        {
            _CancelPopulate = true;
        }

        public void InitiateGetSeqRecords(Guid invokeId, SeqRecordIndexRange[] ranges, RecordContentSelector selector)
        {
            CheckOpen();
            SeqRecordIndexRange[] wanted = SeqRecordIndexRange.UnionRanges(ranges);
            _DataSet.Worker.Post(delegate
            {
                foreach (SeqRecordIndexRange range in wanted)
                {
                    for (ulong k = range.Lower; k <= range.Upper; k++)
                    {
                        uint n = (uint)k;
                        StoredRecord r = null;
                        uint index = 0;
                        lock (_DataSet.Sync)
                        {
                            if (_DataSet.IsOpen && n >= 1 && n <= _Map.Count)
                            {
                                index = (uint)_Map[(int)n - 1] + 1;
                                r = _DataSet.Content.SeqRecords[(int)index - 1];
                            }
                        }
                        uint number = n;
                        if (r == null)
                        {
                            Exception error = new PersistenceException("The data view holds no record " + n + ".");
                            _Listeners.Notify(delegate (IDataViewListener l) { l.OnSeqRecordRetrieved(invokeId, number, 0, error, null, null); });
                        }
                        else
                        {
                            string curve = Curve(r, selector);
                            _Listeners.Notify(delegate (IDataViewListener l) { l.OnSeqRecordRetrieved(invokeId, number, index, null, r.Info, curve); });
                        }
                    }
                }
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnGetSeqRecordsFinished(invokeId, null); });
            });
        }

        public void InitiateGetSpecialRecords(Guid invokeId, string[] specialIds, RecordContentSelector selector)
        {
            CheckOpen();
            string[] ids = (string[])(specialIds ?? new string[0]).Clone();
            _DataSet.Worker.Post(delegate
            {
                foreach (string id in ids)
                {
                    StoredRecord r = null;
                    lock (_DataSet.Sync)
                    {
                        if (_DataSet.IsOpen) _DataSet.Content.SpecialRecords.TryGetValue(id, out r);
                    }
                    string specialId = id;
                    // A special record not stored yet comes back empty, without an error.
                    string info = r == null ? "" : r.Info;
                    string curve = r == null ? "" : Curve(r, selector);
                    _Listeners.Notify(delegate (IDataViewListener l) { l.OnSpecialRecordRetrieved(invokeId, specialId, null, info, curve); });
                }
            });
        }

        public void InitiateAppendSeqRecord(Guid invokeId, string recordInfo, string curveData)
        {
            CheckOpen();
            _DataSet.Worker.Post(delegate
            {
                uint number = 0, index = 0;
                Exception error = null;
                StoredRecord record = new StoredRecord(recordInfo, curveData);
                List<DataViewImpl> othersGaining = new List<DataViewImpl>();
                try
                {
                    new RecordInfoReader(record.Info, 0); // the info must be readable for filtering
                    lock (_DataSet.Sync)
                    {
                        List<StoredRecord> records = _DataSet.Content.SeqRecords;
                        records.Add(record);
                        int i = records.Count - 1;
                        index = (uint)records.Count;
                        _Map.Add(i);
                        number = (uint)_Map.Count;
                        foreach (DataViewImpl other in _DataSet.Views)
                        {
                            if (other == this) continue;
                            bool meets;
                            try { meets = Meets(other._Condition, record, i); } catch (Exception) { meets = false; }
                            if (meets)
                            {
                                other._Map.Add(i);
                                othersGaining.Add(other);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    error = Errors.ToPersistence(e);
                }
                if (error == null) _DataSet.SetModified(true);
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnSeqRecordAppended(invokeId, number, index, error, recordInfo, curveData); });
                foreach (DataViewImpl other in othersGaining)
                {
                    other._Listeners.Notify(delegate (IDataViewListener l) { l.OnRestructured(); });
                }
            });
        }

        public void InitiateUpdateSeqRecord(Guid invokeId, uint number, string recordInfo, string curveData)
        {
            CheckOpen();
            _DataSet.Worker.Post(delegate
            {
                uint index = 0;
                Exception error = null;
                try
                {
                    new RecordInfoReader(recordInfo, number);
                    lock (_DataSet.Sync)
                    {
                        if (number < 1 || number > _Map.Count) throw new PersistenceException("The data view holds no record " + number + ".");
                        index = (uint)_Map[(int)number - 1] + 1;
                        StoredRecord r = _DataSet.Content.SeqRecords[(int)index - 1];
                        // Without curve data only the record info changes.
                        string curve = string.IsNullOrEmpty(curveData) ? r.CurveData : curveData;
                        _DataSet.Content.SeqRecords[(int)index - 1] = new StoredRecord(recordInfo, curve);
                    }
                }
                catch (Exception e)
                {
                    error = Errors.ToPersistence(e);
                }
                if (error == null) _DataSet.SetModified(true);
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnSeqRecordUpdated(invokeId, number, index, error); });
            });
        }

        public void InitiateAddOrUpdateSpecialRecord(Guid invokeId, string specialId, string recordInfo, string curveData)
        {
            CheckOpen();
            _DataSet.Worker.Post(delegate
            {
                Exception error = null;
                try
                {
                    if (string.IsNullOrEmpty(specialId)) throw new PersistenceException("A special record needs an id.");
                    new RecordInfoReader(recordInfo, 0);
                    lock (_DataSet.Sync) _DataSet.Content.SetSpecial(specialId, new StoredRecord(recordInfo, curveData));
                }
                catch (Exception e)
                {
                    error = Errors.ToPersistence(e);
                }
                if (error == null) _DataSet.SetModified(true);
                _Listeners.Notify(delegate (IDataViewListener l) { l.OnSpecialRecordUpdated(invokeId, specialId, error); });
            });
        }

        public void Close()
        {
            if (_Closed) return;
            _Closed = true;
            _CancelPopulate = true;
            _DataSet.ViewClosed(this);
            try
            {
                _DataSet.Worker.Post(delegate { _Listeners.Clear(); });
            }
            catch (PersistenceException)
            {
                _Listeners.Clear(); // the data set is closed and its worker gone
            }
        }

        public void AddListener(IDataViewListener listener)
        {
            _Listeners.Add(listener);
        }

        public void RemoveListener(IDataViewListener listener)
        {
            _Listeners.Remove(listener);
        }
    }
}
