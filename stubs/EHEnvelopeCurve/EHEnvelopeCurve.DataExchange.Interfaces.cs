// Stand-in for EHEnvelopeCurve.DataExchange (namespace EHEnvelopeCurve.DataExchange.Interfaces), written from this project's callers.
// The contract between the envelope-curve module and its persistence server EHEnvelopeCurve.PS.exe, reached over .NET Remoting.
// Records travel as two strings: the record info XML and the curve data XML, both written and read by the client.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization;
using EHEnvelopeCurve.DataExchange.Interfaces.Expr;

namespace EHEnvelopeCurve.DataExchange.Interfaces
{
    #region Constants, exceptions, helpers

    /// <summary>
    /// Constants shared by the persistence server and its clients.
    /// </summary>
    public sealed class PersistenceDefs
    {
        private PersistenceDefs() { }

        /// <summary>Name of the mutex the server holds while it runs.</summary>
        public const string ServerAppGlobalName = "EHEnvelopeCurve.PersistenceServer";

        /// <summary>Object URI the server publishes its IPersistenceServer under.</summary>
        public const string ServerObjectUri = "Persistence";

        /// <summary>Port of the "pcswipc" channel the server listens on (this machine only).</summary>
        public const int IpcPort = 50731;

        /// <summary>Server objects carry leases; clients sponsor them while they hold them.</summary>
        public const bool UseLifetimeManagement = true;

        public static readonly TimeSpan DefaultInitialLeaseTime = TimeSpan.FromMinutes(5);
        public static readonly TimeSpan DefaultRenewOnCallTime = TimeSpan.FromMinutes(2);
        public static readonly TimeSpan DefaultSponsorshipTimeout = TimeSpan.FromMinutes(1);
        public static readonly TimeSpan DefaultRenewalTime = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Path, relative to the common program files folder, of the folder that holds
        /// EHEnvelopeCurve.PS.exe, with a separator on both ends. The stand-in server is installed
        /// beside this assembly, so the path leads from the common program files folder there.
        /// </summary>
        public static string EHCommonProgramPath
        {
            get
            {
                char sep = Path.DirectorySeparatorChar;
                string dir = Path.GetDirectoryName(typeof(PersistenceDefs).Assembly.Location);
                string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                if (string.IsNullOrEmpty(common))
                {
                    // No common program files folder on this system: the full folder path serves.
                    return dir.TrimEnd(sep) + sep;
                }
                string commonFull = Path.GetFullPath(common).TrimEnd(sep);
                string root = Path.GetPathRoot(dir);
                if (!string.Equals(root, Path.GetPathRoot(commonFull), StringComparison.OrdinalIgnoreCase))
                {
                    return dir.TrimEnd(sep) + sep;
                }
                int depth = commonFull.Substring(root.Length).Split(new char[] { sep }, StringSplitOptions.RemoveEmptyEntries).Length;
                System.Text.StringBuilder rel = new System.Text.StringBuilder();
                rel.Append(sep);
                for (int i = 0; i < depth; i++) rel.Append("..").Append(sep);
                string tail = dir.Substring(root.Length).TrimEnd(sep);
                if (tail.Length > 0) rel.Append(tail).Append(sep);
                return rel.ToString();
            }
        }
    }

    /// <summary>
    /// Failure reported by the persistence server.
    /// </summary>
    [Serializable]
    public class PersistenceException : Exception
    {
        public PersistenceException() { }
        public PersistenceException(string message) : base(message) { }
        public PersistenceException(string message, Exception inner) : base(message, inner) { }
        protected PersistenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Lease sponsor a client registers for a server object it holds: renews the lease by the
    /// given time as long as it is registered.
    /// </summary>
    public class SimpleSponsor : MarshalByRefObject, ISponsor
    {
        protected string _Name;
        protected TimeSpan _RenewalTime;

        public SimpleSponsor(string name, TimeSpan renewalTime)
        {
            _Name = name;
            _RenewalTime = renewalTime;
        }

        public string Name { get { return _Name; } }

        public TimeSpan Renewal(ILease lease)
        {
            return _RenewalTime;
        }

        public override object InitializeLifetimeService()
        {
            return null; // lives as long as the client keeps it registered
        }
    }

    /// <summary>
    /// A file to take into a data set: its source path on this machine and its path inside the
    /// data set's resource domain.
    /// </summary>
    [Serializable]
    public class AddFileContentDesc
    {
        protected string _SourcePath;
        protected string _DestinationPath;

        public AddFileContentDesc(string sourcePath, string destinationPath)
        {
            _SourcePath = sourcePath;
            _DestinationPath = destinationPath;
        }

        public string SourcePath { get { return _SourcePath; } }
        public string DestinationPath { get { return _DestinationPath; } }
    }

    /// <summary>
    /// Which content of a record the server sends back.
    /// </summary>
    public enum RecordContentSelector
    {
        /// <summary>Record info only.</summary>
        AttributesOnly,
        /// <summary>Record info and the record's curve data.</summary>
        AttributesAndRecordLabel,
        /// <summary>Record info and curve data, where the record holds any.</summary>
        WithContentIfPossible
    }

    /// <summary>
    /// An inclusive range of sequential record numbers (1-based).
    /// </summary>
    [Serializable]
    public class SeqRecordIndexRange
    {
        protected uint _Lower;
        protected uint _Upper;

        public SeqRecordIndexRange(uint number) : this(number, number) { }

        public SeqRecordIndexRange(uint lower, uint upper)
        {
            if (upper < lower)
            {
                throw new ArgumentException("Upper bound " + upper + " below lower bound " + lower + ".");
            }
            _Lower = lower;
            _Upper = upper;
        }

        public uint Lower { get { return _Lower; } }
        public uint Upper { get { return _Upper; } }

        public bool Contains(uint number)
        {
            return number >= _Lower && number <= _Upper;
        }

        public override string ToString()
        {
            return _Lower == _Upper ? _Lower.ToString() : _Lower + "-" + _Upper;
        }

        /// <summary>Sorted, merged ranges covering the same numbers.</summary>
        public static SeqRecordIndexRange[] UnionRanges(SeqRecordIndexRange[] ranges)
        {
            List<SeqRecordIndexRange> sorted = new List<SeqRecordIndexRange>();
            if (ranges != null) foreach (SeqRecordIndexRange r in ranges) if (r != null) sorted.Add(r);
            sorted.Sort(delegate (SeqRecordIndexRange a, SeqRecordIndexRange b) { return a._Lower.CompareTo(b._Lower); });
            List<SeqRecordIndexRange> result = new List<SeqRecordIndexRange>();
            foreach (SeqRecordIndexRange r in sorted)
            {
                if (result.Count > 0)
                {
                    SeqRecordIndexRange last = result[result.Count - 1];
                    if ((ulong)r._Lower <= (ulong)last._Upper + 1)
                    {
                        if (r._Upper > last._Upper) result[result.Count - 1] = new SeqRecordIndexRange(last._Lower, r._Upper);
                        continue;
                    }
                }
                result.Add(new SeqRecordIndexRange(r._Lower, r._Upper));
            }
            return result.ToArray();
        }

        /// <summary>Ranges from single numbers, e.g. 1,2,3,7 gives 1-3 and 7.</summary>
        public static SeqRecordIndexRange[] GetRangesFromArray(uint[] numbers)
        {
            List<SeqRecordIndexRange> single = new List<SeqRecordIndexRange>();
            if (numbers != null) foreach (uint n in numbers) single.Add(new SeqRecordIndexRange(n));
            return UnionRanges(single.ToArray());
        }

        public static bool RangesContain(SeqRecordIndexRange[] ranges, uint number)
        {
            if (ranges == null) return false;
            foreach (SeqRecordIndexRange r in ranges)
            {
                if (r != null && r.Contains(number)) return true;
            }
            return false;
        }

        /// <summary>Numbers in both range sets.</summary>
        public static SeqRecordIndexRange[] IntersectRanges(SeqRecordIndexRange[] a, SeqRecordIndexRange[] b)
        {
            List<SeqRecordIndexRange> result = new List<SeqRecordIndexRange>();
            foreach (SeqRecordIndexRange x in UnionRanges(a))
            {
                foreach (SeqRecordIndexRange y in UnionRanges(b))
                {
                    uint lower = Math.Max(x._Lower, y._Lower);
                    uint upper = Math.Min(x._Upper, y._Upper);
                    if (lower <= upper) result.Add(new SeqRecordIndexRange(lower, upper));
                }
            }
            return UnionRanges(result.ToArray());
        }

        /// <summary>Numbers in the first range set and not in the second.</summary>
        public static SeqRecordIndexRange[] SubtractRanges(SeqRecordIndexRange[] a, SeqRecordIndexRange[] b)
        {
            List<SeqRecordIndexRange> current = new List<SeqRecordIndexRange>(UnionRanges(a));
            foreach (SeqRecordIndexRange y in UnionRanges(b))
            {
                List<SeqRecordIndexRange> next = new List<SeqRecordIndexRange>();
                foreach (SeqRecordIndexRange x in current)
                {
                    if (y._Upper < x._Lower || y._Lower > x._Upper)
                    {
                        next.Add(x);
                        continue;
                    }
                    if (y._Lower > x._Lower) next.Add(new SeqRecordIndexRange(x._Lower, y._Lower - 1));
                    if (y._Upper < x._Upper) next.Add(new SeqRecordIndexRange(y._Upper + 1, x._Upper));
                }
                current = next;
            }
            return current.ToArray();
        }
    }

    #endregion

    #region Server objects

    /// <summary>The persistence server's entry object.</summary>
    public interface IPersistenceServer
    {
        ISession OpenSession();
    }

    /// <summary>One client's session: creates the server-side objects it works with.</summary>
    public interface ISession
    {
        IDataSet CreateDataSet();
        IDataView CreateView(IDataSet dataSet);
        IRecordExporter CreateRecordExporter(IDataSet dataSet);
        IRecordExtractor CreateRecordExtractor(IDataSet dataSet);
        void CloseSession();
    }

    public interface ISession3 : ISession
    {
    }

    /// <summary>
    /// A data set: global info, EC description and schema, resource files, sequential records
    /// (1-based indexes) and special records (by id), kept in a file.
    /// </summary>
    public interface IDataSet
    {
        bool ModifiedState { get; }
        uint SeqRecordCount { get; }
        string[] SpecialRecordIds { get; }

        void OpenNew(string globalInfo, string ecDescriptionSchema, string ecDescription);
        void OpenExisting(string path, bool readOnly, out string globalInfo, out uint seqRecordCount, out bool ddAvailable);
        void AsyncOpenExisting(string path, bool readOnly);
        void AsyncSave();
        void AsyncSaveAs(string path, bool append);
        void Close();

        void AddListener(IDataSetListener listener);
        void RemoveListener(IDataSetListener listener);
    }

    public interface IDataSet4 : IDataSet
    {
        void UpdateEcDescription(string ecDescription);
        void UpdateEcDescriptionSchema(string ecDescriptionSchema);
        void UpdateGlobalInfo(string globalInfo);
        void AddResourceFiles(string domainId, AddFileContentDesc[] files);
        void DeleteResourceFiles(string domainId);
    }

    /// <summary>
    /// A view of a data set: the records that meet its condition, numbered 1..SeqRecordsCount.
    /// Results of the Initiate* calls arrive through the view's listeners under the given invoke id.
    /// </summary>
    public interface IDataView
    {
        IDataSet DataSet { get; }
        uint SeqRecordsCount { get; }

        void Populate(Guid invokeId, Expression condition, uint prefetchStart, uint prefetchCount);
        void CancelPopulate();
        void InitiateGetSeqRecords(Guid invokeId, SeqRecordIndexRange[] ranges, RecordContentSelector selector);
        void InitiateGetSpecialRecords(Guid invokeId, string[] specialIds, RecordContentSelector selector);
        void InitiateAppendSeqRecord(Guid invokeId, string recordInfo, string curveData);
        void InitiateUpdateSeqRecord(Guid invokeId, uint number, string recordInfo, string curveData);
        void InitiateAddOrUpdateSpecialRecord(Guid invokeId, string specialId, string recordInfo, string curveData);
        void Close();

        void AddListener(IDataViewListener listener);
        void RemoveListener(IDataViewListener listener);
    }

    /// <summary>Resolves localization keys to texts; passed by reference from the client.</summary>
    public interface ILocTextResolver
    {
        string[] ResolveParameterLabels(string[] locKeys);
        string[] ResolveParameterEnums(string[] locKeys);
        string[] ResolveCurveLabels(string[] curveIds);
    }

    /// <summary>Writes records of a data set to a text file.</summary>
    public interface IRecordExporter
    {
        Expression Condition { get; set; }
        uint[] RequestedIndexes { get; set; }
        string Path { get; set; }
        bool IncludeParameters { get; set; }
        bool IncludeRecords { get; set; }
        ILocTextResolver LocTextResolver { get; set; }

        void Run();
        void Stop();
        void Close();

        void AddListener(IDataOperationListener listener);
        void RemoveListener(IDataOperationListener listener);
    }

    /// <summary>Keeps only the selected records of a data set.</summary>
    public interface IRecordExtractor
    {
        Expression Condition { get; set; }
        uint[] Indexes { get; set; }

        void Run();
        void Stop();
        void Close();

        void AddListener(IDataOperationListener listener);
        void RemoveListener(IDataOperationListener listener);
    }

    #endregion

    #region Listeners (called back by the server)

    public interface IDataSetListener
    {
        void OnOpenExistingCompleted(Exception error, string globalInfo, uint seqRecordCount, bool ddAvailable);
        void OnOpenProceeded(uint current, uint total);
        void OnModified(bool modified);
        void OnRestructured();
        void OnSaveCompleted(Exception error);
        void OnSaveProceeded(uint current, uint total);
    }

    public interface IDataViewListener
    {
        void OnPopulatingProceeded(Guid invokeId, uint current, uint total);
        void OnFilteringFinished(Guid invokeId, Exception error, uint recordCount);
        void OnPrefetchingFinished(Guid invokeId, Exception error);
        void OnPopulatingFinished(Guid invokeId, Exception error);
        void OnPopulatingCanceled(Guid invokeId);
        void OnRestructured();
        void OnSeqRecordRetrieved(Guid invokeId, uint number, uint index, Exception error, string info, string curveData);
        void OnGetSeqRecordsFinished(Guid invokeId, Exception error);
        void OnSeqRecordAppended(Guid invokeId, uint number, uint index, Exception error, string info, string curveData);
        void OnSeqRecordUpdated(Guid invokeId, uint number, uint index, Exception error);
        void OnSpecialRecordRetrieved(Guid invokeId, string specialId, Exception error, string info, string curveData);
        void OnSpecialRecordUpdated(Guid invokeId, string specialId, Exception error);
    }

    public interface IDataOperationListener
    {
        void OnProceeded(uint current, uint total);
        void OnFinished();
    }

    #endregion

    #region Delegates

    public delegate void DataSetOpenExistingCompletedHandler(Exception error, string globalInfo, uint seqRecordCount, bool ddAvailable);
    public delegate void DataSetOpenProceededHandler(uint current, uint total);
    public delegate void DataSetModifiedHandler(bool modified);
    public delegate void DataSetRestructuredHandler();
    public delegate void DataSetSaveCompletedHandler(Exception error);
    public delegate void DataSetSaveProceededHandler(uint current, uint total);

    public delegate void DataViewPopulatingProceededHandler(Guid invokeId, uint current, uint total);
    public delegate void DataViewFilteringFinishedHandler(Guid invokeId, Exception error, uint recordCount);
    public delegate void DataViewPrefetchingFinishedHandler(Guid invokeId, Exception error);
    public delegate void DataViewPopulatingFinishedHandler(Guid invokeId, Exception error);
    public delegate void DataViewPopulatingCanceledHandler(Guid invokeId);
    public delegate void DataViewRestructuredHandler();
    public delegate void DataViewSeqRecordRetrievedHandler(Guid invokeId, uint number, uint index, Exception error, string info, string curveData);
    public delegate void DataViewGetSeqRecordsFinishedHandler(Guid invokeId, Exception error);
    public delegate void DataViewSeqRecordAppendedHandler(Guid invokeId, uint number, uint index, Exception error, string info, string curveData);
    public delegate void DataViewSeqRecordUpdatedHandler(Guid invokeId, uint number, uint index, Exception error);
    public delegate void DataViewSpecialRecordRetrievedHandler(Guid invokeId, string specialId, Exception error, string info, string curveData);
    public delegate void DataViewSpecialRecordUpdatedHandler(Guid invokeId, string specialId, Exception error);

    public delegate void ExportingProceededHandler(uint current, uint total);
    public delegate void ExtractingProceededHandler(uint current, uint total);
    public delegate void DataOperationFinishedHandler();

    #endregion

    #region Event helpers (client side)

    /// <summary>
    /// Base of the client-side event helpers: a by-reference object the server calls back, which
    /// passes each call on as a plain .NET event.
    /// </summary>
    public abstract class RemoteEventHelper : MarshalByRefObject, IDisposable
    {
        protected bool _Disposed;

        public override object InitializeLifetimeService()
        {
            return null; // reachable until disposed
        }

        public void Dispose()
        {
            if (_Disposed) return;
            _Disposed = true;
            try
            {
                Detach();
            }
            catch (Exception)
            {
                // The server may be gone already; nothing is left to detach from then.
            }
            System.Runtime.Remoting.RemotingServices.Disconnect(this);
        }

        protected abstract void Detach();
    }

    /// <summary>Events of a server-side data set.</summary>
    public class DataSet3EventHelper : RemoteEventHelper, IDataSetListener
    {
        protected IDataSet _DataSet;

        public event DataSetOpenExistingCompletedHandler OpenExistingCompleted;
        public event DataSetOpenProceededHandler OpenProceeded;
        public event DataSetModifiedHandler Modified;
        public event DataSetRestructuredHandler Restructured;
        public event DataSetSaveCompletedHandler SaveCompleted;
        public event DataSetSaveProceededHandler SaveProceeded;

        public DataSet3EventHelper(IDataSet dataSet)
        {
            _DataSet = dataSet;
            _DataSet.AddListener(this);
        }

        protected override void Detach() { _DataSet.RemoveListener(this); }

        public void OnOpenExistingCompleted(Exception error, string globalInfo, uint seqRecordCount, bool ddAvailable)
        {
            DataSetOpenExistingCompletedHandler h = OpenExistingCompleted;
            if (h != null) h(error, globalInfo, seqRecordCount, ddAvailable);
        }
        public void OnOpenProceeded(uint current, uint total)
        {
            DataSetOpenProceededHandler h = OpenProceeded;
            if (h != null) h(current, total);
        }
        public void OnModified(bool modified)
        {
            DataSetModifiedHandler h = Modified;
            if (h != null) h(modified);
        }
        public void OnRestructured()
        {
            DataSetRestructuredHandler h = Restructured;
            if (h != null) h();
        }
        public void OnSaveCompleted(Exception error)
        {
            DataSetSaveCompletedHandler h = SaveCompleted;
            if (h != null) h(error);
        }
        public void OnSaveProceeded(uint current, uint total)
        {
            DataSetSaveProceededHandler h = SaveProceeded;
            if (h != null) h(current, total);
        }
    }

    /// <summary>Events of a server-side data view.</summary>
    public class DataViewEventHelper : RemoteEventHelper, IDataViewListener
    {
        protected IDataView _View;

        public event DataViewPopulatingProceededHandler PopulatingProceeded;
        public event DataViewFilteringFinishedHandler FilteringFinished;
        public event DataViewPrefetchingFinishedHandler PrefetchingFinished;
        public event DataViewPopulatingFinishedHandler PopulatingFinished;
        public event DataViewPopulatingCanceledHandler PopulatingCanceled;
        public event DataViewRestructuredHandler Restructured;
        public event DataViewSeqRecordRetrievedHandler SeqRecordRetrieved;
        public event DataViewGetSeqRecordsFinishedHandler GetSeqRecordsFinished;
        public event DataViewSeqRecordAppendedHandler SeqRecordAppended;
        public event DataViewSeqRecordUpdatedHandler SeqRecordUpdated;
        public event DataViewSpecialRecordRetrievedHandler SpecialRecordRetrieved;
        public event DataViewSpecialRecordUpdatedHandler SpecialRecordUpdated;

        public DataViewEventHelper(IDataView view)
        {
            _View = view;
            _View.AddListener(this);
        }

        protected override void Detach() { _View.RemoveListener(this); }

        public void OnPopulatingProceeded(Guid invokeId, uint current, uint total)
        {
            DataViewPopulatingProceededHandler h = PopulatingProceeded;
            if (h != null) h(invokeId, current, total);
        }
        public void OnFilteringFinished(Guid invokeId, Exception error, uint recordCount)
        {
            DataViewFilteringFinishedHandler h = FilteringFinished;
            if (h != null) h(invokeId, error, recordCount);
        }
        public void OnPrefetchingFinished(Guid invokeId, Exception error)
        {
            DataViewPrefetchingFinishedHandler h = PrefetchingFinished;
            if (h != null) h(invokeId, error);
        }
        public void OnPopulatingFinished(Guid invokeId, Exception error)
        {
            DataViewPopulatingFinishedHandler h = PopulatingFinished;
            if (h != null) h(invokeId, error);
        }
        public void OnPopulatingCanceled(Guid invokeId)
        {
            DataViewPopulatingCanceledHandler h = PopulatingCanceled;
            if (h != null) h(invokeId);
        }
        public void OnRestructured()
        {
            DataViewRestructuredHandler h = Restructured;
            if (h != null) h();
        }
        public void OnSeqRecordRetrieved(Guid invokeId, uint number, uint index, Exception error, string info, string curveData)
        {
            DataViewSeqRecordRetrievedHandler h = SeqRecordRetrieved;
            if (h != null) h(invokeId, number, index, error, info, curveData);
        }
        public void OnGetSeqRecordsFinished(Guid invokeId, Exception error)
        {
            DataViewGetSeqRecordsFinishedHandler h = GetSeqRecordsFinished;
            if (h != null) h(invokeId, error);
        }
        public void OnSeqRecordAppended(Guid invokeId, uint number, uint index, Exception error, string info, string curveData)
        {
            DataViewSeqRecordAppendedHandler h = SeqRecordAppended;
            if (h != null) h(invokeId, number, index, error, info, curveData);
        }
        public void OnSeqRecordUpdated(Guid invokeId, uint number, uint index, Exception error)
        {
            DataViewSeqRecordUpdatedHandler h = SeqRecordUpdated;
            if (h != null) h(invokeId, number, index, error);
        }
        public void OnSpecialRecordRetrieved(Guid invokeId, string specialId, Exception error, string info, string curveData)
        {
            DataViewSpecialRecordRetrievedHandler h = SpecialRecordRetrieved;
            if (h != null) h(invokeId, specialId, error, info, curveData);
        }
        public void OnSpecialRecordUpdated(Guid invokeId, string specialId, Exception error)
        {
            DataViewSpecialRecordUpdatedHandler h = SpecialRecordUpdated;
            if (h != null) h(invokeId, specialId, error);
        }
    }

    /// <summary>Events of a server-side record exporter.</summary>
    public class RecordExporterEventHelper : RemoteEventHelper, IDataOperationListener
    {
        protected IRecordExporter _Exporter;

        public event ExportingProceededHandler ExportingProceeded;
        public event DataOperationFinishedHandler OperationFinished;

        public RecordExporterEventHelper(IRecordExporter exporter)
        {
            _Exporter = exporter;
            _Exporter.AddListener(this);
        }

        protected override void Detach() { _Exporter.RemoveListener(this); }

        public void OnProceeded(uint current, uint total)
        {
            ExportingProceededHandler h = ExportingProceeded;
            if (h != null) h(current, total);
        }
        public void OnFinished()
        {
            DataOperationFinishedHandler h = OperationFinished;
            if (h != null) h();
        }
    }

    /// <summary>Events of a server-side record extractor.</summary>
    public class RecordExtractorEventHelper : RemoteEventHelper, IDataOperationListener
    {
        protected IRecordExtractor _Extractor;

        public event ExtractingProceededHandler ExtractingProceeded;
        public event DataOperationFinishedHandler OperationFinished;

        public RecordExtractorEventHelper(IRecordExtractor extractor)
        {
            _Extractor = extractor;
            _Extractor.AddListener(this);
        }

        protected override void Detach() { _Extractor.RemoveListener(this); }

        public void OnProceeded(uint current, uint total)
        {
            ExtractingProceededHandler h = ExtractingProceeded;
            if (h != null) h(current, total);
        }
        public void OnFinished()
        {
            DataOperationFinishedHandler h = OperationFinished;
            if (h != null) h();
        }
    }

    #endregion
}
