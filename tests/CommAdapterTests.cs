/*
 * Tests the communication adapter end to end: each test builds a block-transfer request from the
 * adapter's own description file, or a function call, and sends it through the adapter's ports to
 * the simulated device in the shared DeviceModelHost. Replies arrive asynchronously on two static
 * client objects. Each client stores the outcome and signals an AutoResetEvent, and Start, Run and
 * Invoke wait on that event. Some tests change the simulated device to exercise timing, busy and
 * connection cases: response delay, busy counters, added blocks and connection state. Those tests
 * restore the delay in finally blocks. Because the clients and server references are static and
 * shared, the tests depend on running one at a time, which the "Host" collection provides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.BaseModules.DEHBlockDataTransfer;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.CommAdapter.Base.Ports;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Parameters;
using PrireLin.Services.Interfaces;
using Xunit;

namespace Tests
{
    /// <summary>The HART communication adapter (027, 028) on the device stand-in, through its own ports.</summary>
    [Collection("Host")]
    public class CommAdapterTests
    {
        private readonly DeviceModelHost host;
        // the adapter's ports serve one client each
        private static readonly Client client = new Client();
        /// <summary>
        /// Shared by every test, because the function port was resolved once with this client
        /// instance.
        /// </summary>
        private static readonly FunctionClient functions = new FunctionClient();
        /// <summary>
        /// Resolved on first construction only; xUnit creates a new instance of the class per test,
        /// so the null check stops each test from requesting another service.
        /// </summary>
        private static ICaBinaryTransactionServer server;
        private static IFunctionExecutionServer functionServer;

        /// <summary>
        /// Runs before every test. The lock on the static client makes sure that only one
        /// constructor resolves the two ports, even if construction overlaps.
        /// </summary>
        public CommAdapterTests(DeviceModelHost host)
        {
            this.host = host;
            lock (client)
            {
                if (server == null)
                {
                    // The port is looked up by name and cast to its base type; GetService binds
                    // the client that will receive the responses and notifications.
                    server = ((CommAdapterPortBase)Host.Program.Find("CommAdapterPort")).GetService(client);
                    functionServer = ((CommAdapterFunctionExecutionPortBase)Host.Program.Find("CommAdapterFunctionExecutionPort")).GetService(functions);
                }
            }
        }

        /// <summary>
        /// Records the outcome of the most recent block transfer. Done is set on completion and on
        /// failure alike, so a waiter has to check Error and Result to tell the two apart.
        /// </summary>
        private class Client : ICaBinaryTransactionClient
        {
            /// <summary>
            /// Auto-reset: a successful WaitOne consumes the signal, so each job's end can be
            /// awaited only once.
            /// </summary>
            public readonly AutoResetEvent Done = new AutoResetEvent(false);
            public CaBinaryTransferResponseData Result;
            public CoDIAException Error;
            public readonly List<uint> Progress = new List<uint>();

            /// <summary>
            /// Request responses and queue notifications are ignored; the tests rely only on
            /// progress, completion and failure.
            /// </summary>
            public void StartBinaryTransactionResponse(int requestId, CoDIAException error) { }
            public void CancelBinaryTransactionResponse(int requestId, CoDIAException error) { }
            public void BinaryTransactionEnqueuedNotification(Guid invokeId, uint position) { }
            public void BinaryTransactionAdvancedNotification(Guid invokeId, uint position) { }
            public void BinaryTransactionExecutionStartedNotification(Guid invokeId) { }
            /// <summary>
            /// Only the current value is kept; CA1 checks that its maximum reaches the final value
            /// of 100.
            /// </summary>
            public void BinaryTransactionProgressChangedNotification(Guid invokeId, uint current, uint final) { Progress.Add(current); }
            public void BinaryTransactionCompletedNotification(Guid invokeId, uint count, CaBinaryTransferResponseData result) { Result = result; Done.Set(); }
            public void BinaryTransactionFailedNotification(Guid invokeId, CoDIAException error) { Error = error; Done.Set(); }
        }

        /// <summary>
        /// Records the most recent function call's handle, its finishing status and its typed
        /// result. Callers cast Result to the concrete result type of the function they invoked.
        /// </summary>
        private class FunctionClient : FunctionExecutionClient
        {
            public readonly AutoResetEvent Done = new AutoResetEvent(false);
            public FunctionInstanceHandle Handle;
            public CoDIAException Reason;
            public FunctionResult Result;

            public override void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle) { Handle = functionHandle; }
            public override void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
            {
                Reason = result;
                Result = functionResult;
                Done.Set();
            }
        }

        /// <summary>The job arguments, as the adapter's description file gives them to its clients.</summary>
        private static Hashtable Arguments()
        {
            // A new Hashtable is built on every call, so a test can remove an entry (as the tank
            // trace test does) without changing the arguments of later requests.
            Hashtable arguments = new Hashtable();
            XmlDocument description = new XmlDocument();
            // The description file is expected next to the test binaries; Load throws if it is
            // missing, which fails the whole test.
            description.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LTC5x.commadapter.xml"));
            foreach (XmlElement argument in description.GetElementsByTagName("Argument"))
            {
                // Only the first Literal child is read; an Argument element without one throws
                // here.
                XmlElement literal = (XmlElement)argument.GetElementsByTagName("Literal")[0];
                string value = literal.GetAttribute("value");
                // The declared type picks the .NET type stored, so the adapter gets a byte,
                // ushort, uint or bool rather than text. Any other type is passed on as the raw
                // string.
                switch (literal.GetAttribute("type"))
                {
                    case "uint1": arguments[argument.GetAttribute("name")] = Convert.ToByte(value); break;
                    case "uint2": arguments[argument.GetAttribute("name")] = Convert.ToUInt16(value); break;
                    case "uint4": arguments[argument.GetAttribute("name")] = Convert.ToUInt32(value); break;
                    case "bool": arguments[argument.GetAttribute("name")] = Convert.ToBoolean(value); break;
                    default: arguments[argument.GetAttribute("name")] = value; break;
                }
            }
            return arguments;
        }

        private static CaBinaryTransferRequestDataRead Request(params CaBinaryTransferPropertySet[] sets)
        {
            CaBinaryTransferRequestDataRead request = new CaBinaryTransferRequestDataRead();
            request.Arguments = Arguments();
            // Empty unless the test assigns its own parameter names, as the event list and
            // HistoRom reads do.
            request.Parameters = new string[0];
            foreach (CaBinaryTransferPropertySet set in sets)
            {
                ((CaBinaryTransferRequestData)request).Add(set);
            }
            return request;
        }

        private static CaBinaryTransferPropertySetReadSMData Envelope(uint item)
        {
            CaBinaryTransferPropertySetReadSMData envelope = new CaBinaryTransferPropertySetReadSMData();
            envelope.ItemId = item;
            envelope.Version = 1;
            envelope.XMax = 10;
            envelope.XMaxPoints = 100;
            envelope.Resolution = 1;
            envelope.Uncompressed = true;
            envelope.XUnit = 1002;
            return envelope;
        }

        /// <summary>
        /// Clears the previous job's result, error and progress, then resets Done so that a late
        /// signal from an earlier or cancelled job cannot satisfy the next wait. The returned
        /// invoke id is what a cancel request must name.
        /// </summary>
        private static Guid Start(CaBinaryTransferRequestData request)
        {
            client.Result = null;
            client.Error = null;
            client.Progress.Clear();
            client.Done.Reset();
            Guid invoke = Guid.NewGuid();
            server.StartBinaryTransactionRequest(CoRoutine.NewRequestIdentifier(), invoke, new CaBinaryTransferRequestDataValue(request));
            return invoke;
        }

        /// <summary>
        /// Starts a job and blocks up to 20 seconds for it to end. It fails the test on a
        /// transport-level error and returns the first result entry. A job-level error can still
        /// sit inside the returned result's Error, which some tests assert on.
        /// </summary>
        private static CaBinaryTransferResultData Run(CaBinaryTransferRequestData request)
        {
            Start(request);
            Assert.True(client.Done.WaitOne(20000), "the job ends");
            Assert.Null(client.Error);
            return client.Result.Cast<CaBinaryTransferResultData>().First();
        }

        /// <summary>
        /// Returns the finishing status rather than asserting success, so tests can check refusals
        /// too. The typed result is left in functions.Result for the caller.
        /// </summary>
        private static CoDIAException Invoke(string function, FunctionParameters parameters)
        {
            functions.Done.Reset();
            functionServer.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier(function), parameters);
            Assert.True(functions.Done.WaitOne(20000), function + " ends");
            return functions.Reason;
        }

        /// <summary>
        /// Polls up to 100 times at 50 ms (about five seconds), then evaluates the condition once
        /// more, so a condition that becomes true at the last moment still passes.
        /// </summary>
        private static bool Wait(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(50);
            return condition();
        }

        [Fact]
        public void CA1_BlockReadsOfEachKindEndWithTheirDataAndProgress()
        {
            CaBinaryTransferRequestDataRead events = Request(new CaBinaryTransferPropertySetEventList());
            events.Parameters = new[] { "paramSPVFilterOptions", "paramSPVOperationHours", "paramSPVOperationHoursSinceReset" };
            // The three parameter names are given with the request; the simulated device's event
            // list yields six entries.
            CaBinaryTransferResultDataEventList eventList = (CaBinaryTransferResultDataEventList)Run(events);
            Assert.Equal(6, eventList.EventListData.Entries.Length);
            // the event list compares by value also where it is held as an object, as in collections
            Assert.True(Equals(eventList.EventListData, eventList.EventListData.Clone()));
            Assert.Equal(100u, client.Progress.Max());

            // An error document read returns its raw bytes; only the first two are compared
            // against fixed values.
            CaBinaryTransferResultDataReadErrorDoc errorDoc = (CaBinaryTransferResultDataReadErrorDoc)Run(Request(new CaBinaryTransferPropertySetErrorDoc()));
            Assert.Equal(new byte[] { 0x45, 0x44 }, errorDoc.ErrorDocData.array.Take(2));

            // the interference echoes of the tank trace come after level, multiple echo and bottom
            CaBinaryTransferResultDataReadTankTraces tankTraces = (CaBinaryTransferResultDataReadTankTraces)Run(Request(new CaBinaryTransferPropertySetTanktrace()));
            Assert.Contains(CaTargetType.Detection1, tankTraces.TankTraces.TankTraces.Select(trace => trace.TargetType));
        }

        [Fact]
        public void CA1_HistoRomReadEndsWithTheOptionRefusalForAnOrdinaryUser()
        {
            CaBinaryTransferRequestDataRead trend = Request(new CaBinaryTransferPropertySetHistoRom());
            trend.Parameters = new[] { "paramHBMaxTrendEntries", "paramHBInputSelector1", "paramHBInputSelector2", "paramHBInputSelector3", "paramHBInputSelector4",
                "paramSWOptionEnabledOverview", "paramSWOptionEnabledOverviewBitEnumList", "paramUserRole", "paramHBInputSelectorEnumList_1", "paramHBTrendInterval" };
            CaBinaryTransferResultData result = Run(trend);
            Assert.Contains("Software option Extended HistoRom is not active", result.Error.Message);
        }

        [Fact]
        public void CA1_CancelStopsTheRunningReadAndTheNextReadRuns()
        {
            // A 30 ms delay per device response keeps the read running long enough to cancel it in
            // mid transfer.
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            device.ResponseDelayMs = 30;
            try
            {
                Guid invoke = Start(Request(Envelope(2)));
                // Progress shows that the job has actually started talking to the device before
                // the cancel is sent.
                Assert.True(Wait(() => client.Progress.Count > 0));
                server.CancelBinaryTransactionRequest(CoRoutine.NewRequestIdentifier(), invoke);
                // After a cancel no completion notification should arrive, so the 1.5 second wait
                // must time out.
                Assert.False(client.Done.WaitOne(1500), "no completion after the cancel");
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave later tests running
                // against a slow device.
                device.ResponseDelayMs = 0;
            }
            // The same item read again must run normally and return all 100 samples, showing the
            // cancel left the adapter able to take new jobs.
            CaBinaryTransferResultDataReadSMData curve = (CaBinaryTransferResultDataReadSMData)Run(Request(Envelope(2)));
            Assert.Equal(100, ((CaCurve)curve.Curve).Data.Length);
        }

        [Fact]
        public void CA2_DirectTransactionAnswersAndRefusesMalformedInput()
        {
            // "0.0:" is accepted and the raw answer comes back as hex text; "zz" is refused with a
            // syntax error, and "0.0:xy" is refused as well.
            Assert.True(Invoke("DIRECTTRANSACTION", new CAMFunctionParameters("0.0:")).IsSuccess());
            Assert.StartsWith("fe 5d df", ((CADirectTransactionFunctionResult)functions.Result).Data);

            Assert.Contains("Syntax", Invoke("DIRECTTRANSACTION", new CAMFunctionParameters("zz")).Message);
            Assert.False(Invoke("DIRECTTRANSACTION", new CAMFunctionParameters("0.0:xy")).IsSuccess());
        }

        [Fact]
        public void CA3_DehUploadAndDownloadThroughParameterBlockTransfer()
        {
            // Inline job description with one mapped parameter P1 and a zero delay between jobs;
            // the same description is used for the upload and the download.
            const string description = "<Description xmlns='urn:x'><Arguments><Argument name='P1'><Literal value='LE_FullScale_1' type='string'/></Argument>"
                + "<Argument name='nextJobDelayMS'><Literal value='0' type='uint4'/></Argument></Arguments><MappedParameters><Parameter uniqueId='P1'/></MappedParameters></Description>";
            Assert.True(Invoke("DEHUpload", new DEHUDLParameters(description)).IsSuccess());
            string[] ids, paths;
            CoDIAValue[] values;
            Assert.True(CaBlockTransfer.ReadDehFile(((DEHUploadFunctionResult)functions.Result).DEHFile, out ids, out paths, out values));
            Assert.Equal("LE_FullScale_1", paths[0]);

            // Builds a DEH file from the uploaded ids and paths with a new value. The second
            // upload reading 4.25 back shows that the download changed the device.
            byte[] file = CaBlockTransfer.CreateDehFile(ids, paths, new CoDIAValue[] { new FloatValue(4.25f) });
            Assert.True(Invoke("DEHDownload", new DEHUDLParameters(description, file)).IsSuccess());
            Assert.True(Invoke("DEHUpload", new DEHUDLParameters(description)).IsSuccess());
            CaBlockTransfer.ReadDehFile(((DEHUploadFunctionResult)functions.Result).DEHFile, out ids, out paths, out values);
            Assert.Equal(4.25f, Convert.ToSingle(values[0].BoxedValue));

            // Three arbitrary bytes are not a DEH file, so the download must be refused with a
            // "not valid" message.
            Assert.Contains("not valid", Invoke("DEHDownload", new DEHUDLParameters(description, new byte[] { 1, 2, 3 })).Message);
        }

        [Fact]
        public void CA4_CurveReadsAndAMapVectorWriteThatChangesTheDevice()
        {
            CaBinaryTransferResultDataReadSMData envelope = (CaBinaryTransferResultDataReadSMData)Run(Request(Envelope(2)));
            Assert.Equal(100, ((CaCurve)envelope.Curve).Data.Length);

            CaBinaryTransferPropertySetReadRefData reference = new CaBinaryTransferPropertySetReadRefData();
            reference.ItemId = 2;
            reference.Version = 1;
            reference.XMax = 10;
            reference.XMaxPoints = 100;
            reference.Resolution = 1;
            reference.Uncompressed = true;
            reference.XUnit = 1002;
            Assert.NotNull(((CaBinaryTransferResultDataRead)Run(Request(reference))).Curve);

            // Write request of a three-point map vector in x/y form; XMax equals the last x value
            // of 3.5.
            CaBinaryTransferRequestDataWrite write = new CaBinaryTransferRequestDataWrite();
            write.Arguments = Arguments();
            CaBinaryTransferPropertySetWriteMapVector mapVector = new CaBinaryTransferPropertySetWriteMapVector();
            mapVector.Version = 1;
            CaCurveXY points = new CaCurveXY(3);
            points.SetPoint(0, 0f, 1650f);
            points.SetPoint(1, 1.5f, 1400f);
            points.SetPoint(2, 3.5f, 1250f);
            points.XMax = 3.5f;
            points.XUnit = 1002;
            mapVector.Curve = points;
            write.Add(mapVector);
            Run(write);
            // 1.5 m at 1400 digits, as big-endian floats
            Assert.Contains("3FC0000044AF0000", File.ReadAllText(host.Image));

            CaBinaryTransferPropertySetReadMapVector read = new CaBinaryTransferPropertySetReadMapVector();
            read.Version = 1;
            // Asks for up to 5 points, but the device holds the 3 points just written, so the
            // result count is 3.
            read.XMax = 4;
            read.XMaxPoints = 5;
            read.Resolution = 1;
            Assert.Equal(3, ((CaCurveXY)((CaBinaryTransferResultDataRead)Run(Request(read))).Curve).Count);
        }

        [Fact]
        public void HandshakeRetriesABusyDeviceAndFailsOnAnUnknownItem()
        {
            // the device answers the first prepare of a read busy (and every first open and transfer)
            host.Port<Device.HARTDevicePort>().Image.Blocks.BusyPrepares = 2;
            Assert.NotNull(((CaBinaryTransferResultDataReadSMData)Run(Request(Envelope(2)))).Curve);

            // An unknown item must fail the prepare step. The error may come back either as a
            // failed notification or inside the completed result, so the next lines accept both.
            Start(Request(Envelope(9)));
            Assert.True(client.Done.WaitOne(20000));
            string error = client.Error != null ? client.Error.Message : client.Result.Cast<CaBinaryTransferResultData>().First().Error.Message;
            Assert.Contains("Prepare - response status: 2", error);
        }

        [Fact]
        public void ConnectionChangedAbortsTheJobsAndClosedReopens()
        {
            // The main port exposes the connection handle, the running job and the job queue,
            // which this test watches directly.
            CommAdapterMainPort main = (CommAdapterMainPort)Host.Program.Find("CommAdapterMainPort");
            DeviceModelModule module = DeviceModelModule.Of(Host.Program.Find("DirectOnlineDataPort"));
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            // Without a connection handle the job would not run, so the test waits for the handle
            // before starting.
            Assert.True(Wait(() => main.ServiceEnvironment.ExistConnHandle));
            device.ResponseDelayMs = 30;
            try
            {
                Start(Request(Envelope(2)));
                Assert.True(Wait(() => main.CurrentJob != null));
                // Changing the connection while a job runs must abort it with a failure
                // notification, within five seconds.
                module.ConnectionState.Value = EConnectionState.Changed;
                Assert.True(client.Done.WaitOne(5000));
                Assert.Contains("connection was interrupted", client.Error.Message);
            }
            finally
            {
                device.ResponseDelayMs = 0;
            }

            // Captured so the test can check that closing the connection yields a new, different
            // handle rather than the old one.
            object before = main.ServiceEnvironment.ConnHandle;
            module.ConnectionState.Value = EConnectionState.Closed;
            Assert.True(Wait(() => main.ServiceEnvironment.ConnHandle != null && !main.ServiceEnvironment.ConnHandle.Equals(before)));
            // After the reopen, a normal read must succeed on the new connection.
            Assert.NotNull(((CaBinaryTransferResultDataReadSMData)Run(Request(Envelope(2)))).Curve);
        }

        [Fact]
        public void CA1_CancelOfAQueuedReadKeepsTheOrderOfTheOthers()
        {
            CommAdapterMainPort main = (CommAdapterMainPort)Host.Program.Find("CommAdapterMainPort");
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            Assert.True(Wait(() => main.ServiceEnvironment.ExistConnHandle));
            device.ResponseDelayMs = 30;
            Guid running = Guid.Empty, first = Guid.Empty, second = Guid.Empty;
            try
            {
                // With the slow device the first read stays current while the next three start and
                // wait in the queue.
                running = Start(Request(Envelope(2)));
                Assert.True(Wait(() => main.CurrentJob != null));
                PrireLin.CommAdapter.Base.ICaJob runningJob = main.CurrentJob;
                first = Start(Request(Envelope(2)));
                Guid cancelled = Start(Request(Envelope(2)));
                second = Start(Request(Envelope(2)));
                // Snapshot of the queue in order: first, cancelled, second.
                PrireLin.CommAdapter.Base.ICaJob[] queued = main.JobQueue.ToArray().Cast<PrireLin.CommAdapter.Base.ICaJob>().ToArray();
                Assert.Equal(3, queued.Length);

                // the middle one of three waiting reads is cancelled: the first of the others runs next
                server.CancelBinaryTransactionRequest(CoRoutine.NewRequestIdentifier(), cancelled);
                // Cancelling the running job lets the queue advance; the earliest remaining
                // waiting job must become current, and only the last one may still be queued.
                server.CancelBinaryTransactionRequest(CoRoutine.NewRequestIdentifier(), running);
                Assert.True(Wait(() => main.CurrentJob != null && main.CurrentJob != runningJob));
                Assert.Same(queued[0], main.CurrentJob);
                Assert.Equal(new object[] { queued[2] }, main.JobQueue.ToArray());
            }
            finally
            {
                // Cleanup cancels the waiting jobs before the running one, so the running job's
                // end does not start another slow read. A job already cancelled or finished is
                // cancelled again as well.
                foreach (Guid invoke in new[] { second, first, running })
                {
                    server.CancelBinaryTransactionRequest(CoRoutine.NewRequestIdentifier(), invoke);
                }
                device.ResponseDelayMs = 0;
            }
        }

        [Fact]
        public void CA1_TankTraceReadsWithoutTheDynamicAlgorithmAmplitudeArgument()
        {
            // a description without dynamic algorithms need not name the amplitude flag
            CaBinaryTransferRequestDataRead request = Request(new CaBinaryTransferPropertySetTanktrace());
            // Removed from this request's own copy of the arguments only; the read must still
            // return the tank traces with the Detection1 target.
            request.Arguments.Remove("dynAlgoAvRelAmplAvailable");
            CaBinaryTransferResultDataReadTankTraces tankTraces = (CaBinaryTransferResultDataReadTankTraces)Run(request);
            Assert.Contains(CaTargetType.Detection1, tankTraces.TankTraces.TankTraces.Select(trace => trace.TargetType));
        }

        [Fact]
        public void CA4_SignedEightBitCurveReadsItsNegativeSamples()
        {
            // a curve of 100 signed 8-bit samples: 127, -128, -1, then zeros
            XmlElement block = new XmlDocument().CreateElement("Block");
            block.SetAttribute("Name", "SignedCurve");
            block.SetAttribute("Layout", "Curve");
            block.SetAttribute("ItemId", "12");
            block.SetAttribute("XUnit", "1010");
            block.SetAttribute("YUnit", "1660");
            block.SetAttribute("SampleDataType", "4");
            block.SetAttribute("XMin", "0");
            block.SetAttribute("XMax", "10");
            // 6 + 194 = 200 hex digits, that is 100 bytes, one per sample, matching the 100 points
            // the envelope request asks for.
            block.SetAttribute("Data", "7F80FF" + new string('0', 194));
            host.Port<Device.HARTDevicePort>().Image.Blocks.Add(block);

            CaBinaryTransferResultDataReadSMData curve = (CaBinaryTransferResultDataReadSMData)Run(Request(Envelope(12)));
            Assert.Null(curve.Error);
            // The decoded samples must keep their sign as float values rather than being read as
            // unsigned bytes.
            Assert.Equal(new float[] { 127, -128, -1, 0 }, ((CaCurve)curve.Curve).Data.Take(4));
        }
    }
}
