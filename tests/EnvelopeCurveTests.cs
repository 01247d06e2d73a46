/*
 * Drives the envelope curve business logic through the ports that the running host exposes, and
 * checks what its clients are told. Requests go to servers taken from named ports. Callbacks land
 * in a shared static log through a recording proxy, or, for data-access reads, in a Reader whose
 * event signals each answer. Each test takes a Mark of the log before a request and then Waits for
 * a named callback after that mark, so callbacks left over from earlier tests are never matched.
 * The static state outlives each test instance, so records pile up from test to test. The tests
 * rely on counts rising or on the last record, not on fixed totals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.Interfaces;
using Xunit;
using Refs = PrireLin.Services.EC.DataReferences;

namespace Tests
{
    /// <summary>The envelope curve (EC1-EC6, EC8) through the ports of its business logic (031), as its window reaches them.</summary>
    [Collection("Host")]
    public class EnvelopeCurveTests
    {
        /// <summary>
        /// Prefix of the business logic's port names as the host's port finder knows them.
        /// </summary>
        private const string BO = "DorsaLix.BO/";
        /// <summary>
        /// Every callback seen by any Recorder, shared across all tests; all reads and writes take
        /// its lock because callbacks come from other threads.
        /// </summary>
        private static readonly List<object[]> calls = new List<object[]>();
        /// <summary>
        /// One server per interface type, taken once and reused by every test that asks for that
        /// type.
        /// </summary>
        private static readonly Dictionary<Type, object> servers = new Dictionary<Type, object>();
        /// <summary>
        /// Client for the shared data-access server; Read and the unknown-reference test both wait
        /// on its Done event.
        /// </summary>
        private static readonly Reader reader = new Reader();
        /// <summary>
        /// Static so that xunit's fresh instance per test connects only once.
        /// </summary>
        private static IDataAccessServer data;
        private readonly DeviceModelHost host;

        public EnvelopeCurveTests(DeviceModelHost host)
        {
            this.host = host;
            // Only the first instance in the process takes the data server and triggers the online
            // connection.
            if (data == null)
            {
                data = (IDataAccessServer)Service(BO + "CurveDataAccessPort", typeof(IDataAccessClient), reader);
                // the device model opens its connection on the first online read
                Reader online = new Reader();
                ((IDataAccessServer)Service("DirectOnlineDataPort", typeof(IDataAccessClient), online)).ReadDataObjectsRequest(1, new[] { new DataReference(new DataObjectReferenceValue("HO_Tag_1"), 0) });
                // The online read's answer is never awaited; this fixed pause is the only wait
                // before tests start reading.
                Thread.Sleep(1500);
            }
        }

        /// <summary>A client of a service interface that records each call: its name first, then its arguments.</summary>
        private class Recorder : RealProxy
        {
            public Recorder(Type type) : base(type) { }

            /// <summary>
            /// Answers Equals with false and GetHashCode with the proxy's own hash, every other
            /// method with null. Every call, those two included, is logged.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                IMethodCallMessage call = (IMethodCallMessage)message;
                object result = call.MethodName == "Equals" ? (object)false : call.MethodName == "GetHashCode" ? (object)GetHashCode() : null;
                lock (calls)
                {
                    // Log entry layout: index 0 is the method name and the call's arguments follow
                    // in order, which is what Wait and the tests index into.
                    calls.Add(new object[] { call.MethodName }.Concat(call.Args).ToArray());
                }
                // No out arguments are returned, so the callbacks are treated as void
                // notifications.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        private class Reader : DataAccessClient
        {
            /// <summary>
            /// Auto-reset, so each WaitOne consumes one answer. A read and a following write on the
            /// same Reader therefore each need their own answer.
            /// </summary>
            public readonly AutoResetEvent Done = new AutoResetEvent(false);
            public ReadResponseData[] Read;
            public CoDIAException Result;
            /// <summary>
            /// Counts read answers with Interlocked so a test can tell whether a request was
            /// answered more than once.
            /// </summary>
            public int Responses;

            public override void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects)
            {
                Read = dataObjects;
                Result = result;
                Interlocked.Increment(ref Responses);
                Done.Set();
            }

            public override void WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientReferences)
            {
                // The write result is not kept; only the signal is given.
                Done.Set();
            }
        }

        private static object Service(string port, Type client, object instance)
        {
            DynamicPortBase provider = Host.Program.Find(port);
            // Picks the GetService overload whose single parameter is the given client type, hands
            // it the client instance and returns the server it gives back.
            return provider.GetType().GetMethod("GetService", new[] { client }).Invoke(provider, new[] { instance });
        }

        /// <summary>The BO's server of <typeparamref name="T"/>, taken once with a recording client.</summary>
        private static T Server<T, TClient>(string port)
        {
            // Keyed by T alone, so the port of the first request for a type is used for all later
            // ones.
            if (!servers.ContainsKey(typeof(T)))
            {
                // The recording proxy stands in for the client interface, so every callback of
                // this server lands in calls.
                servers[typeof(T)] = Service(BO + port, typeof(TClient), new Recorder(typeof(TClient)).GetTransparentProxy());
            }
            return (T)servers[typeof(T)];
        }

        private static int Mark
        {
            // The current log length; passing it to Wait restricts matching to calls recorded
            // afterwards.
            get { lock (calls) return calls.Count; }
        }

        /// <summary>The arguments of the first call named <paramref name="name"/> recorded after <paramref name="mark"/>.</summary>
        private static object[] Wait(string name, int mark)
        {
            object[] found = null;
            // Polls the log for up to 30 s; on timeout the assertion fails with the awaited name
            // as its message.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                lock (calls) found = calls.Skip(mark).FirstOrDefault(call => (string)call[0] == name);
                return found != null;
            }, 30000), name);
            // Drops the name, so index 0 is the callback's first argument.
            return found.Skip(1).ToArray();
        }

        private static object Read(DataObjectReferenceValue reference)
        {
            // Reads one object through the shared reader and returns the boxed value of the first
            // answer; requests must not overlap, since they share one event.
            data.ReadDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(reference, 0) });
            Assert.True(reader.Done.WaitOne(20000));
            return ((CoDIAValue)reader.Read[0].Value).BoxedValue;
        }

        private static uint Count()
        {
            // Record count of the current data set (after filtering, of the filtered set) as
            // unsigned.
            return Convert.ToUInt32(Read(new Refs.BoSequentialRecordCountReferenceValue()));
        }

        /// <summary>Stores the range to read through the BO's settings port, as the window's read settings dialog does.</summary>
        private static void ReadRange(float lower, float upper)
        {
            // Uses its own Reader so the shared reader's event is not consumed by the settings
            // answers.
            Reader reader = new Reader();
            IDataAccessServer settings = (IDataAccessServer)Service(BO + "SettingsPort", typeof(IDataAccessClient), reader);
            settings.ReadDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(new Refs.BoReadSettingsReferenceValue(), 0) });
            Assert.True(reader.Done.WaitOne(20000));
            // Takes the stored settings and changes only the two bounds, so every other setting is
            // written back unchanged.
            BoReadSettings range = (BoReadSettings)((CoDIAValue)reader.Read[0].Value).BoxedValue;
            range.ReadRangeLower = lower;
            range.ReadRangeUpper = upper;
            settings.WriteDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new WriteRequestData(new Refs.BoReadSettingsReferenceValue(), 0, new BoReadSettingsValue(range)) });
            // Waits for the write answer, which sets the same Done event again.
            Assert.True(reader.Done.WaitOne(20000));
        }

        private static void SingleRead()
        {
            // Marked before the request so an end of sequence from an earlier read is not taken
            // for this one.
            int mark = Mark;
            Server<IBoCurveReadingServer, IBoCurveReadingClient>("OperationPort").SingleReadCurvesRequest(CoRoutine.NewRequestIdentifier());
            Wait("ReadSequenceEnded", mark);
        }

        [Fact]
        public void EC1_SingleAndCyclicReadsAddRecordsAndTheReferenceCurveStaysBehindItsOption()
        {
            IBoPersistenceProviderServer persistence = Server<IBoPersistenceProviderServer, IBoPersistenceProviderClient>("OperationPort");
            int mark = Mark;
            // Starts from an empty data set, so a single read makes exactly one record.
            persistence.NewDataSetRequest(CoRoutine.NewRequestIdentifier());
            Wait("NewDataSetResponse", mark);
            SingleRead();
            Assert.Equal(1u, Count());

            IBoCurveReadingServer reading = Server<IBoCurveReadingServer, IBoCurveReadingClient>("OperationPort");
            mark = Mark;
            reading.CyclicReadCurvesRequest(CoRoutine.NewRequestIdentifier());
            // Wait never returns null, so the second mark is taken after the first completion. The
            // test therefore waits for a second cyclic completion before cancelling.
            Wait("ReadCurvesCompleted", Wait("ReadCurvesCompleted", mark) == null ? mark : Mark);
            reading.CancelReadCurvesRequest(CoRoutine.NewRequestIdentifier());
            // Matched from the mark taken before the cyclic start. Count then holds at least the
            // single read and two cyclic reads.
            Wait("ReadSequenceEnded", mark);
            Assert.True(Count() >= 3);

            lock (calls)
            {
                // Last throws if the callback was never logged; its first argument, the option's
                // state, must be off.
                Assert.Equal(false, calls.Last(call => (string)call[0] == "FunctionRefCurveChanged")[1]);
            }
        }

        [Fact]
        public void EC2_AMapVectorWriteChangesTheDevice()
        {
            // The device image file is compared as text before and after the write, so any stored
            // change of the map vector shows.
            string before = File.ReadAllText(host.Image);
            IBoCurveReadingServer reading = Server<IBoCurveReadingServer, IBoCurveReadingClient>("OperationPort");
            int mark = Mark;
            reading.ReadSpecialCurveRequest(CoRoutine.NewRequestIdentifier(), 1, "crvMapVector");
            Wait("ReadSequenceEnded", mark);
            mark = Mark;
            Server<IBoCurveWritingServer, IBoCurveWritingClient>("OperationPort").WriteSpecialCurveRequest(CoRoutine.NewRequestIdentifier(), "crvMapVector");
            BoWriteCurvesCompletionInfo completion = (BoWriteCurvesCompletionInfo)Wait("WriteCurvesCompleted", mark)[0];
            Assert.False(completion.Failed);
            Assert.NotEqual(before, File.ReadAllText(host.Image));
        }

        [Fact]
        public void EC3_ADataSetSavedNewAndOpenedAgainAndAMissingFile()
        {
            IBoPersistenceProviderServer persistence = Server<IBoPersistenceProviderServer, IBoPersistenceProviderClient>("OperationPort");
            string file = Path.Combine(Path.GetTempPath(), "ec3.ecd");
            // Deleted first so that the existence check proves this save wrote the file.
            File.Delete(file);
            SingleRead();
            uint count = Count();
            int mark = Mark;
            persistence.SaveAsDataSetRequest(CoRoutine.NewRequestIdentifier(), file, false);
            // Index 1 is the result argument of the response, the one after the request
            // identifier.
            Assert.True(((CoDIAException)Wait("SaveAsDataSetResponse", mark)[1]).IsSuccess());
            Assert.True(File.Exists(file));
            mark = Mark;
            persistence.NewDataSetRequest(CoRoutine.NewRequestIdentifier());
            Wait("NewDataSetResponse", mark);
            Assert.Equal(0u, Count());
            mark = Mark;
            persistence.OpenDataSetRequest(CoRoutine.NewRequestIdentifier(), file);
            Wait("OpenDataSetResponse", mark);
            Assert.Equal(count, Count());
            mark = Mark;
            persistence.OpenDataSetRequest(CoRoutine.NewRequestIdentifier(), file + ".missing");
            // Opening a name that does not exist must answer with an error whose message says it
            // was not found.
            Assert.Contains("not found", ((CoDIAException)Wait("OpenDataSetResponse", mark)[1]).Message);
        }

        [Fact]
        public void EC4_ExportAndFilterByExpressionAndIndexAndARejectedExpression()
        {
            // Two reads make sure there are at least two records, so exporting all must give a
            // larger file than exporting record 1.
            SingleRead();
            SingleRead();
            IBoRecordExportingServer export = Server<IBoRecordExportingServer, IBoRecordExportingClient>("OperationPort");
            // Filter expression: record number equal to 1.
            BoExpression first = new BoExpression(new BoExpressionRelational(BoExpressionRelationalKind.Equal, new BoExpressionRecordNumber(), new BoExpressionVariable(new U32Value(1))));
            string all = Path.Combine(Path.GetTempPath(), "ec4_all.xml"), one = Path.Combine(Path.GetTempPath(), "ec4_one.xml");
            int mark = Mark;
            export.ExportAllRequest(CoRoutine.NewRequestIdentifier(), Guid.NewGuid(), all, true, true);
            Wait("ExportCompleted", mark);
            mark = Mark;
            export.ExportRecordsRequest(CoRoutine.NewRequestIdentifier(), Guid.NewGuid(), one, new uint[] { 1 }, true, true);
            Wait("ExportCompleted", mark);
            Assert.True(new FileInfo(all).Length > new FileInfo(one).Length);

            IBoRecordFilteringServer filter = Server<IBoRecordFilteringServer, IBoRecordFilteringClient>("CurveDataAccessPort");
            mark = Mark;
            // 99 is cast into the kind enumeration to make an expression the filter must refuse.
            filter.FilterByExpressionRequest(CoRoutine.NewRequestIdentifier(), new BoExpression(new BoExpressionRelational((BoExpressionRelationalKind)99, new BoExpressionRecordNumber(), new BoExpressionVariable(new U32Value(1)))));
            Exception rejected = (CoDIAException)Wait("FilterByExpressionResponse", mark)[1];
            // The text may sit in the message or in the inner exception, so both are searched.
            Assert.Contains("Invalid relational expression kind 99", rejected.Message + rejected.InnerException);

            mark = Mark;
            filter.FilterByExpressionRequest(CoRoutine.NewRequestIdentifier(), first);
            Wait("FilterByExpressionResponse", mark);
            Wait("FilteringCompleted", mark);
            // Only record 1 matches, so the filtered data set holds one record.
            Assert.Equal(1u, Count());
        }

        [Fact]
        public void EC5_AnIdealEchoCsvIsLoadedAndAMalformedFileRefused()
        {
            string csv = Path.Combine(Path.GetTempPath(), "ec5.csv");
            IBoCurveLoadingServer loading = Server<IBoCurveLoadingServer, IBoCurveLoadingClient>("OperationPort");
            // Three header lines, then 50 rows of x = i / 5 in integer division and y = 10 + i %
            // 7; for example, i = 12 gives the row 2;15. Each x from 0 to 9 thus appears five
            // times.
            File.WriteAllLines(csv, new[] { "IdealEcho;", "2026-12-14 01:00:00;", "X;IdealEcho" }.Concat(Enumerable.Range(0, 50).Select(i => string.Format("{0};{1}", i / 5, 10 + i % 7))));
            int mark = Mark;
            loading.LoadCurveRequest(CoRoutine.NewRequestIdentifier(), csv, "crvIdealEcho");
            Assert.True(((CoDIAException)Wait("LoadCurveResponse", mark)[1]).IsSuccess());
            BoRecord record = (BoRecord)Read(new Refs.BoSpecialRecordReferenceValue("crvIdealEcho"));
            Assert.Equal(50, ((BoCurve)record.Curves["crvIdealEcho"]).Points1.Count);

            // Same layout, but the column header names Y instead of X, which the loader must
            // refuse.
            File.WriteAllLines(csv, new[] { "IdealEcho;", "2026-12-14 01:00:00;", "Y;Something", "1;2" });
            mark = Mark;
            loading.LoadCurveRequest(CoRoutine.NewRequestIdentifier(), csv, "crvIdealEcho");
            Assert.Contains("invalid column header", ((CoDIAException)Wait("LoadCurveResponse", mark)[1]).Message);
        }

        [Fact]
        public void EC1_AReadKeepsToTheStoredRange()
        {
            ReadRange(0, 1.5f);
            SingleRead();
            // The newest record is at the position equal to the record count.
            BoCurve envelope = (BoCurve)((BoRecord)Read(new Refs.BoSequentialRecordReferenceValue(Count()))).Curves["crvEnvelope"];
            // the device's samples lie 10/99 m apart from 0 m: the last within the range
            Assert.Equal(1.414f, envelope.XMax, 3);
        }

        [Fact]
        public void EC1_ARecordReadBesideAnUnknownReferenceIsAnsweredOnceWithTheError()
        {
            SingleRead();
            uint record = Count();
            int responses = reader.Responses;
            data.ReadDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(new DataObjectReferenceValue("Unknown"), 0), new DataReference(new Refs.BoSequentialRecordReferenceValue(record), 1) });
            Assert.True(reader.Done.WaitOne(20000));
            Assert.False(reader.Result.IsSuccessful());
            // Exactly one answer must come for both references; a second within 5 s fails the
            // test.
            Assert.False(SpinWait.SpinUntil(() => reader.Responses > responses + 1, 5000), "a second answer");
        }

        [Fact]
        public void EC6_TheBuiltInAndTheCompiledMarkersOfARead()
        {
            // A range up to 10 m covers every sample, so the highest echo is inside it.
            ReadRange(0, 10);
            SingleRead();
            BoRecord record = (BoRecord)Read(new Refs.BoSequentialRecordReferenceValue(Count()));
            // empty calibration (XIdentity of LE_Empty_1, 2 m); the level: the device's highest echo, point 42 of 100 over 10 m
            Assert.Equal(2f, ((BoMarker)record.Markers["mrkEmpty"]).XValue, 3);
            // 42 × 10 / 99 = 4.2424 m, the sample position of the highest echo.
            Assert.Equal(4.2424f, ((BoMarker)record.Markers["mrkLevel"]).XValue, 3);
        }

        [Fact]
        public void EC8_OneClickPrintSavesPages()
        {
            SingleRead();
            string directory = Path.Combine(Path.GetTempPath(), "ec8");
            Directory.CreateDirectory(directory);
            // Prints the operation port's document into the directory; the returned page paths
            // must all exist.
            string[] pages = Host.PrintDriver.Print(Host.Program.Find(BO + "OperationPort"), directory, "EnvelopeCurve", true);
            Assert.NotEmpty(pages);
            Assert.All(pages, page => Assert.True(File.Exists(page)));
        }
    }
}
