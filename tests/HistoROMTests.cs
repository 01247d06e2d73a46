/*
 * Drives the history-recording feature end to end inside a shared host, through its data and
 * function ports and through its window. A static subscriber keeps the last container published to
 * the subscription, and a static function client signals each finished function, so every test
 * reads results from that shared state. Tests first seed the business logic with a completed read,
 * then invoke view, cursor, file, export and print functions and check the published container.
 * Other tests drive the window's controls by name and check the device image file for written
 * values.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using LORVINOR.CoDIA.Base.Common.UserInteraction.Parameters;
using LORVINOR.CoDIA.HistoROM.BO;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.HistoROM.Common.Enumerations;
using LORVINOR.CoDIA.HistoROM.Common.Parameters;
using PrireLin.DataTypes.Implementations;
using Xunit;

namespace Tests
{
    /// <summary>HistoROM (HR1-HR5) through the BO's data access port, as the window (012) reaches it.</summary>
    [Collection("Host")]
    public class HistoROMTests : IClassFixture<HistoROMTests.HistoROMWindow>
    {
        /// <summary>
        /// One instance per test, but the window fixture behind this field is created once for the
        /// class and shared by every test in it.
        /// </summary>
        private readonly DeviceModelHost host;
        private readonly EnvelopeCurveWindowTests.Window window;
        /// <summary>
        /// Static so the subscription made once in the constructor keeps feeding the same object
        /// across the per-test instances xUnit creates.
        /// </summary>
        private static readonly Subscriber subscriber = new Subscriber();
        private static readonly Functions functions = new Functions();
        /// <summary>
        /// Connected only by the first test instance; later instances reuse it, so the subscription
        /// and function client are never registered twice.
        /// </summary>
        private static IFunctionExecutionServer server;

        public HistoROMTests(DeviceModelHost host, HistoROMWindow window)
        {
            this.host = host;
            this.window = window;
            if (server == null)
            {
                // The port is reached dynamically by its path in the host, so GetService is
                // resolved at run time rather than against a compiled interface.
                dynamic port = Host.Program.Find("LORVINOR.CoDIA.HistoROM.BO/DataAccessPort");
                IBaseSubscriptionServer subscription = port.GetService((IBaseSubscriptionClient)subscriber);
                // The subscription is opened once, and every later publication of the container
                // reaches subscriber.PublishNotification.
                subscription.SubscribeRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(new DataObjectReferenceValue("HistoROMDataContainer"), 1) });
                dynamic functionPort = Host.Program.Find("HistoRomFunctionExecutionPort");
                // Results of functions invoked on this server arrive at the static functions
                // client, which Invoke and several tests wait on.
                server = functionPort.GetService((IFunctionExecutionClient)functions);
            }
        }

        private class Subscriber : BaseSubscriptionClient
        {
            /// <summary>
            /// Volatile because publications arrive on the host's threads while tests spin on this
            /// field from the test thread.
            /// </summary>
            public volatile BoHistoROMDataContainer Last;

            public override void PublishNotification(int subscriptionId, SubscriptionData[] data)
            {
                foreach (SubscriptionData item in data)
                {
                    // The `as` cast skips items whose boxed value is not a container, so Last only
                    // ever changes to a real container.
                    BoHistoROMDataContainer container = ((CoDIAValue)item.Value).BoxedValue as BoHistoROMDataContainer;
                    if (container != null)
                    {
                        Last = container;
                    }
                }
            }
        }

        private class Functions : FunctionExecutionClient
        {
            /// <summary>
            /// An AutoResetEvent releases one wait per Set and then resets, so each finished
            /// function satisfies exactly one WaitOne; a notification nobody waits for stays
            /// pending and would let the next wait return at once.
            /// </summary>
            public readonly AutoResetEvent Done = new AutoResetEvent(false);
            public CoDIAException Result;

            public override void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
            {
                Result = result;
                Done.Set();
            }
        }

        private static HistoROMBusinessLogic Logic
        {
            // Looked up again on each access, so tests always reach the logic object of the port
            // the host currently holds.
            get { return (HistoROMBusinessLogic)((HistoROMMainPort)Host.Program.Find("HistoROMMainPort")).BusinessLogic; }
        }

        /// <summary>Invokes a function as the window does; an in-place sequence holds its caller until it ends.</summary>
        private static void Invoke(string function, FunctionParameters parameters)
        {
            // Started on a background thread because the request can hold its caller until the
            // sequence ends; background keeps a stuck call from stopping the test process from
            // exiting.
            new Thread(() => server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier(function), parameters)) { IsBackground = true }.Start();
            // Waits up to 30 seconds for the finished notification; a timeout fails the test with
            // the function's name.
            Assert.True(functions.Done.WaitOne(30000), function + " ends");
            // The message of the returned result is added so a refused function shows its reason
            // in the failure.
            Assert.True(functions.Result.IsSuccessful(), function + ": " + functions.Result.Message);
        }

        private static HistoROMRequestParameters Request(ArrayList requests, ArrayList values)
        {
            // The request and value lists are read as pairs by position, for example MinX with
            // -2000 and MaxX with -500 in the filter test.
            return new HistoROMRequestParameters("HistoROM", requests, values, 0);
        }

        /// <summary>Incident texts of the last container the BO published.</summary>
        private static string[] Incidents()
        {
            // Last is read once into a local so a publication arriving during the query cannot mix
            // two containers; callers check that Last is set before calling.
            BoHistoROMDataContainer container = subscriber.Last;
            // A null incident list counts as zero incidents, and incidents without an error object
            // are skipped, so the result can be empty but is never null.
            return Enumerable.Range(0, container.Incidents == null ? 0 : container.Incidents.IncidentCount)
                .Select(i => container.Incidents.GetIncidentAt(i).Error)
                .Where(error => error != null).Select(error => error.Message).ToArray();
        }

        /// <summary>What the adapter hands the business logic when a read completes: 4 channels of 40 values, 3 events.</summary>
        private static void CompleteRead()
        {
            CaHistoRomData data = new CaHistoRomData();
            // Channel 1 cycles 20, 21, 22, 23, 24 eight times over 40 values, which gives the mean
            // of 22 checked in the statistics test.
            data.Channel1Data = Enumerable.Range(0, 40).Select(i => 20f + i % 5).ToArray();
            // Channel 2 rises by 0.5 per value, from 4 up to 23.5.
            data.Channel2Data = Enumerable.Range(0, 40).Select(i => 4f + i * 0.5f).ToArray();
            // Channel 3 falls by 1 per value, from 50 down to 11, which gives the maximum of 50
            // checked in the statistics test.
            data.Channel3Data = Enumerable.Range(0, 40).Select(i => 50f - i).ToArray();
            // Channel 4 is constant at 1, which gives a mean of 1 and a standard deviation of 0.
            data.Channel4Data = Enumerable.Range(0, 40).Select(i => 1f).ToArray();
            data.Channel1InputSelector = 1;
            data.Channel2InputSelector = 2;
            data.Channel3InputSelector = 3;
            data.Channel4InputSelector = 4;
            data.InputSelectorOff = 33004;
            data.TrendIntervall = 60;
            data.OperationHourInSeconds = 7200;
            data.TrendStorageTimeInSeconds = 7000;
            data.OperationHourEqualDateTime = new DateTime(2026, 12, 1, 12, 0, 0);
            // Three events, which the file load test counts again after a round trip through a
            // saved file.
            data.EventListData = new CaEventListData(new[]
            {
                new CaEventListDataNode { TimeStamp = "0d01h50m00s", EventId = 1, Category = 0, EventText = "F801", EventDescription = "Supply voltage too low" },
                new CaEventListDataNode { TimeStamp = "0d01h20m00s", EventId = 2, Category = 4, EventText = "M941", EventDescription = "Echo lost" },
                new CaEventListDataNode { TimeStamp = "0d00h40m00s", EventId = 3, Category = 8, EventText = "C484", EventDescription = "Simulation failure mode" },
            }, "0d02h00m00s", "0d02h00m00s", new DateTime(2026, 12, 1, 12, 0, 0));
            CaBinaryTransferResultDataHistoRom result = new CaBinaryTransferResultDataHistoRom();
            result.HistoRomData = data;
            CaBinaryTransferResponseData response = new CaBinaryTransferResponseData();
            response.Add(result);
            // Cleared first so the wait below only accepts a container published for this
            // completion, not one left over from an earlier test.
            subscriber.Last = null;
            // Runs before the completion, in the order a real read goes through the data manager.
            Logic.DataManager.CleanUpContainerBeforeRead();
            // The data manager's current InvokeId is handed on with the response, as the adapter
            // would pass it for the running read.
            Logic.BinaryTransactionConsumer.BinaryTransactionCompletedNotification(Logic.DataManager.InvokeId, 0u, response);
            // Waits up to 10 seconds for a published container that already carries curve data, so
            // callers can read it at once.
            Assert.True(SpinWait.SpinUntil(() => subscriber.Last != null && subscriber.Last.HistoROMCurveData != null, 10000));
        }

        [Fact]
        public void HR1_UpdateReachesTheAdapterAndEndsBehindTheOptionCheck()
        {
            // the raw write of the Service role into STD_UserLevel_1 (HART 92) is refused as write-protected (7); the
            // function port serves one client (CommAdapterTests), so the server is made as the port's GetService makes it
            Functions raw = new Functions();
            // The server is built directly with the host's adapter port and a HART job factory, so
            // the shared function client of this class is not disturbed.
            new PrireLin.CommAdapter.Base.Services.CaFunctionExecutionServer((PrireLin.CommAdapter.Base.ICaJobWorker)Host.Program.Find("CommAdapterMainPort"), raw, new PrireLin.CommAdapter.HART.CaJobFactoryHART())
                .InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("DIRECTTRANSACTION"), new PrireLin.DataTypes.Parameters.CAMFunctionParameters("0.5C:00 00 81 28"));
            // Its own client and event are used, so this wait cannot consume a notification meant
            // for Invoke.
            Assert.True(raw.Done.WaitOne(20000), "DIRECTTRANSACTION ends");
            Assert.Equal("7", raw.Result.Message);
            // The device image still holds the unchanged parameter, so the refused write left no
            // trace in it.
            Assert.Contains("Number=\"92\" Name=\"STD_UserLevel_1\" Data=\"80BF\"", File.ReadAllText(host.Image));

            // Cleared so the wait below only sees the container the Update publishes.
            subscriber.Last = null;
            Invoke("Update", new RequestParameters("HistoROM", 114));
            // Waits for the first publication that carries at least one incident.
            Assert.True(SpinWait.SpinUntil(() => subscriber.Last != null && Incidents().Length > 0, 10000));
            Assert.Contains(Incidents(), text => text.Contains("Software option Extended HistoRom is not active."));
        }

        [Fact]
        public void HR1_CancelEndsTheRunningRead()
        {
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            // Each device response is delayed by 200 ms, so the read is still running when the
            // cancel arrives a second later.
            device.ResponseDelayMs = 200;
            try
            {
                // Not sent through Invoke, because a cancelled read is not expected to finish
                // successfully and Invoke would fail on that.
                new Thread(() => server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("Update"), new RequestParameters("HistoROM", 114))) { IsBackground = true }.Start();
                Thread.Sleep(1000);
                subscriber.Last = null;
                Functions canceller = new Functions();
                dynamic port = Host.Program.Find("LORVINOR.CoDIA.HistoROM.BO/DataAccessPort");
                // The cancel goes through the data access port with its own client, so its
                // finished notification does not touch functions.Done.
                IFunctionExecutionServer cancel = port.GetService((IFunctionExecutionClient)canceller);
                cancel.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("HRCancelRead"), new RequestParameters("HistoROM", 0));
                // The Update's own finished notification still arrives on the shared client once
                // the read has stopped.
                Assert.True(functions.Done.WaitOne(30000), "the read ends");
                // a read that is not cancelled ends behind the option check
                Assert.True(SpinWait.SpinUntil(() => subscriber.Last != null, 10000));
                Assert.DoesNotContain(Incidents(), text => text.Contains("Software option"));
                // After the cancel, the business logic no longer reports a read as running.
                Assert.False(Logic.IsReadRunning);
            }
            finally
            {
                // Restored in finally, so later tests that share the device answer without the
                // extra delay even if an assertion failed.
                device.ResponseDelayMs = 0;
            }
        }

        [Fact]
        public void HR2_FiltersScalesCursorAndResetChangeTheView()
        {
            CompleteRead();
            // The filter is a bit set; Channel1 combined with Channel3 shows the first and third
            // curves, in channel order.
            Invoke("HR_Visible_Filter", new RequestParameters("HistoROM", (int)(HistoROMFilters.Channel1 | HistoROMFilters.Channel3)));
            Assert.Equal(new[] { true, false, true, false }, subscriber.Last.HistoROMCurveData.Select(curve => curve.Visible));

            // Both bounds are sent in one request, as two pairs read by position.
            Invoke("HR_Update_BoHistoROMView", Request(new ArrayList { UpdateViewRequests.MinX, UpdateViewRequests.MaxX }, new ArrayList { -2000f, -500f }));
            Assert.Equal(-2000f, subscriber.Last.HistoROMView.ViewRangeMinX);
            Assert.Equal(-500f, subscriber.Last.HistoROMView.ViewRangeMaxX);

            // A cursor is made visible first so the jump below has a visible cursor to move.
            Invoke("HRSetCursorData", Request(new ArrayList { CursorRequests.Visible, 1 }, new ArrayList { 0, true }));
            Invoke("HRSetCursorData", Request(new ArrayList { CursorRequests.Jump }, new ArrayList { -1500f, true }));
            // The position may differ from -1500 by up to 120; the later jump test, whose flag is
            // false, expects the exact position instead.
            Assert.Contains(subscriber.Last.HistoROMCursors, cursor => cursor != null && cursor.Visible && Math.Abs(cursor.Position + 1500f) < 120f);

            // Sent with null lists; afterwards the view must no longer keep the minimum of -2000
            // set above.
            Invoke("HRReset", Request(null, null));
            Assert.NotEqual(-2000f, subscriber.Last.HistoROMView.ViewRangeMinX);
        }

        [Fact]
        public void HR2_TheStatisticsOfACompletedRead()
        {
            CompleteRead();
            BoHistoROMStatistic statistic = subscriber.Last.HistoRomStatistic;
            // Statistics are kept as formatted strings per channel, indexed 0 to 3, so only their
            // leading digits are compared: channel 4 has a mean of 1 and a deviation of 0.
            Assert.StartsWith("1", (string)statistic.MeanValues[3]);
            Assert.StartsWith("0", (string)statistic.StandardDeviations[3]);
            // Channel 3 starts at 50 and only falls, so its maximum is 50; channel 1 averages 22.
            Assert.StartsWith("50", (string)statistic.Maximum[2]);
            Assert.StartsWith("22", (string)statistic.MeanValues[0]);
        }

        [Fact]
        public void HR3_SaveNewAndLoadOfAHisFileAndADamagedFileRefused()
        {
            string his = Path.Combine(Path.GetTempPath(), "hr3.his");
            CompleteRead();
            Invoke("HRSaveToFile", Request(null, new ArrayList { his }));
            byte[] bytes = File.ReadAllBytes(his);
            // The saved file carries 64 bytes before the XML text, which starts at that offset.
            Assert.StartsWith("<?xml", System.Text.Encoding.UTF8.GetString(bytes, 64, 10));

            Invoke("HRNew", new RequestParameters("HistoROM", 0));
            // After HRNew the container may keep no curves at all, or curves without points;
            // either counts as empty.
            Assert.True(subscriber.Last.HistoROMCurveData == null || subscriber.Last.HistoROMCurveData.All(curve => curve == null || curve.CurvePoints == null || curve.CurvePoints.Length == 0));

            Invoke("HRLoadFromFile", Request(null, new ArrayList { his }));
            // The load brings back all 40 points of channel 1 and all three events seeded by
            // CompleteRead.
            Assert.Equal(40, subscriber.Last.HistoROMCurveData[0].CurvePoints.Length);
            Assert.Equal(3, subscriber.Last.HistoROMEventData.Length);
            // Every cursor of a loaded file is drawn in black.
            Assert.All(subscriber.Last.HistoROMCursors, cursor => Assert.Equal(Color.Black.ToArgb(), cursor.LineColor.ToArgb()));

            // Byte 100 lies in the XML part after the prefix; XOR with 0x55 always changes it, so
            // the file is damaged.
            bytes[100] ^= 0x55;
            File.WriteAllBytes(his, bytes);
            // The function still finishes successfully through Invoke; the refusal is reported as
            // an incident in the container.
            Invoke("HRLoadFromFile", Request(null, new ArrayList { his }));
            Assert.Contains(Incidents(), text => text.Contains("The file could not be loaded."));
        }

        [Fact]
        public void HR4_TheExcelExportIsFollowedToTheJetProvider()
        {
            CompleteRead();
            Exception failure = null;
            Action<SequenceContext, Exception> failed = (context, exception) => failure = exception;
            // The handler is added to a static event, so it is removed in finally to keep it from
            // catching failures of later tests.
            CoRoutine.SequenceFailed += failed;
            try
            {
                // Started without Invoke: the test waits for the sequence failure below, not for a
                // successful finished notification.
                new Thread(() => server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("HRExportExcel"),
                    Request(null, new ArrayList { Path.Combine(Path.GetTempPath(), "hr4.xls") }))) { IsBackground = true }.Start();
                // The failure is set from the thread the sequence runs on; the test waits up to 20
                // seconds for it.
                Assert.True(SpinWait.SpinUntil(() => failure != null, 20000));
            }
            finally
            {
                CoRoutine.SequenceFailed -= failed;
            }
            // Mono has no OLE DB: the connection to the Jet provider cannot be made
            Assert.Contains("OleDb", failure.Message);
            // The stack trace shows the failure came from the Excel writer's Export method, not
            // from an earlier step.
            Assert.Contains("HistoROMExcelWriter.Export", failure.StackTrace);
        }

        [Fact]
        public void HR5_OneClickPrintSavesTheChartAndTheEventListPages()
        {
            CompleteRead();
            string directory = Path.Combine(Path.GetTempPath(), "hr5");
            Directory.CreateDirectory(directory);
            // Print returns the paths of the page files it has saved into the directory.
            string[] pages = Host.PrintDriver.Print(Host.Program.Find("LORVINOR.CoDIA.HistoROM.BO/OcpServerPort"), directory, "HistoROM", false);
            // At least two pages, one for the chart and at least one for the event list.
            Assert.True(pages.Length >= 2);
            Assert.All(pages, page => Assert.True(File.Exists(page)));
        }

        [Fact]
        public void HR5_ASmallPageGoesOnWithTheStatisticsWithoutRepeatingTheChart()
        {
            CompleteRead();
            // A 500 by 500 page is too small for everything, so the content runs on to a second
            // page.
            string[] pages = Host.PrintDriver.Print(Host.Program.Find("LORVINOR.CoDIA.HistoROM.BO/OcpServerPort"),
                Path.Combine(Path.GetTempPath(), "hr5small"), "HistoROM", false, new Size(500, 500));
            // the chart's background: on the first page, not on the page that goes on with the channel statistic
            using (Bitmap first = new Bitmap(pages[0]), second = new Bitmap(pages[1]))
            {
                // The same pixel is checked on both pages: the chart's background colour appears
                // on the first page only.
                Assert.Equal(Color.LightYellow.ToArgb(), first.GetPixel(200, 100).ToArgb());
                Assert.NotEqual(Color.LightYellow.ToArgb(), second.GetPixel(200, 100).ToArgb());
            }
        }

        /// <summary>
        /// The HistoROM window of the host's start, in a domain of its own as the envelope curve window's, its device answering
        /// 300 ms late as a HART device does; stopped when the tests are done.
        /// </summary>
        public class HistoROMWindow : EnvelopeCurveWindowTests.Window
        {
            /// <summary>
            /// The window is opened once for the test class and stopped when its tests are done, so
            /// every window test below shares its state and image file.
            /// </summary>
            public HistoROMWindow() : base("HistoROMForm", 300)
            {
            }
        }

        [Fact]
        public void HR6_ResetFromTheWindowsMenuShowsTheChartAsAfterLoading()
        {
            string his = Path.Combine(Path.GetTempPath(), "hr6.his");
            CompleteRead();
            Invoke("HRSaveToFile", Request(null, new ArrayList { his }));
            EnvelopeCurveWindowTests.Run run = window.Run;
            // The lower bound of the time scale, read for the X axis, shows whether the chart has
            // changed.
            const string time = "diagramControl.ScaleManager.LookupScale.RangeLower";
            // Taken before loading, so the wait below can tell when the loaded file has changed
            // the scale.
            string empty = run.Get(time, "X");
            // the file as the open dialog hands it on, and the chart tab
            run.Call("OnClickMenuBar", "1", his);
            run.Set("tcHistoROM.SelectedTabPage", "=tpMeasuredValue");
            Assert.True(SpinWait.SpinUntil(() => run.Get(time, "X") != empty, 30000));
            string loaded = run.Get(time, "X");
            // The zoom moves the scale away from its loaded value, so the reset below has
            // something to undo.
            run.Call("diagramControl.ZoomTime", "300", "0.5");
            Assert.True(SpinWait.SpinUntil(() => run.Get(time, "X") != loaded, 10000));

            run.Call("menuBar.GetItemById.PerformClick", "Reset");
            // The failure message shows the current and the expected bound side by side.
            Assert.True(run.Until(time, loaded, 10000, "X"), run.Get(time, "X") + " " + loaded);
        }

        [Fact]
        public void HR6_AReadOfTheWindowEndsAtTheOptionsRefusalAndASecondIsCancelled()
        {
            EnvelopeCurveWindowTests.Run run = window.Run;
            // The Update button must be enabled before it is clicked, which can take up to 30
            // seconds after the window starts.
            Assert.True(run.Until("toolBar.GetItemById.Enabled", "True", 30000, "Update"));
            // the click returns once the read function has ended (it waits in place)
            run.Get("toolBar.GetItemById.PerformClick", "Update");
            Assert.True(run.Until("cmbMessages.Text", "Software option Extended HistoRom is not active.", 10000), run.Get("cmbMessages.Text"));
            // After the refusal, Update is enabled again.
            Assert.Equal("True", run.Get("toolBar.GetItemById.Enabled", "Update"));
            // Call, unlike the Get above, is not expected to wait for the read to end, so the test
            // can click Cancel while the second read runs.
            run.Call("toolBar.GetItemById.PerformClick", "Update");
            Assert.True(run.Until("toolBar.GetItemById.Enabled", "True", 10000, "Cancel"));
            run.Call("toolBar.GetItemById.PerformClick", "Cancel");
            // Cancel is disabled again once the read has stopped, and Update is enabled again.
            Assert.True(run.Until("toolBar.GetItemById.Enabled", "False", 30000, "Cancel"));
            Assert.Equal("True", run.Get("toolBar.GetItemById.Enabled", "Update"));
        }

        /// <summary>The controls of the options page: label and box of the four channels, clear, interval (10, 11), hints.</summary>
        private const string Options = "tpOptions.Controls.0.Controls.";

        /// <summary>The window's options page once the device's settings are shown, enabled here as the option is not active.</summary>
        private EnvelopeCurveWindowTests.Run OptionsPage()
        {
            EnvelopeCurveWindowTests.Run run = window.Run;
            // The page is enabled before it is selected and again after, because showing it
            // restores the disabled state of its area.
            run.Set("tpOptions.PageEnabled", "True");
            run.Set("tcHistoROM.SelectedTabPage", "=tpOptions");
            // shown, the page takes the state of its area again (disabled with the option)
            run.Set("tpOptions.PageEnabled", "True");
            // The input box shows the device's value once the channel settings have been read from
            // it.
            Assert.True(run.Until(Options + "7.EditValue", "33004", 30000));
            // The interval box gets its upper limit of 3600 from the device, which shows that the
            // page holds the device's settings.
            Assert.True(run.Until(Options + "11.Max", "3600", 10000));
            return run;
        }

        /// <summary>Types a logging interval into its box and leaves it, as a user does.</summary>
        private static void TypeInterval(EnvelopeCurveWindowTests.Run run, string text)
        {
            // The box is focused, filled and left, in the order a user would, so the value is
            // checked and sent on leaving.
            run.Get(Options + "11.Focus");
            run.Set(Options + "11.EditValue", text);
            // Moving focus to the clear control is what leaves the interval box.
            run.Get(Options + "9.Focus");
        }

        /// <summary>Waits for the device's image file to hold the value; read as the device may save it meanwhile.</summary>
        private bool ImageHas(string name, string data)
        {
            return SpinWait.SpinUntil(() =>
            {
                // Opened with ReadWrite sharing because the device may hold the image file open
                // for writing; each try opens and disposes its own reader.
                using (StreamReader image = new StreamReader(new FileStream(window.Image, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Matches the exact name and data attributes of one parameter entry, retried
                    // for up to 10 seconds.
                    return image.ReadToEnd().Contains("Name=\"" + name + "\" Data=\"" + data + "\"");
                }
            }, 10000);
        }

        [Fact]
        public void HR6_TheOptionsPageShowsTheDevicesChannelSettingsAndWritesAChange()
        {
            EnvelopeCurveWindowTests.Run run = OptionsPage();
            Assert.Equal("33004", run.Get(Options + "7.EditValue"));
            Assert.Equal("Logging interval", run.Get(Options + "10.Text"));
            // With no read running, Cancel is disabled.
            Assert.Equal("False", run.Get("toolBar.GetItemById.Enabled", "Cancel"));

            // typed first: the BO's update after a write refills the page and would overwrite a text being typed
            TypeInterval(run, "60");
            Assert.True(ImageHas("HB_TrendInterval_1", "42700000"));
            // Selecting index 1 in the clear box writes the clear parameter, which the next check
            // finds in the image file.
            run.Set(Options + "9.SelectedIndex", "1");
            Assert.True(ImageHas("HB_TrendClear_1", "804E"));
            // After the write, the refilled page shows the interval as 60.0.
            Assert.True(run.Until(Options + "11.Text", "60.0", 10000));
        }

        [Fact]
        public void HR6_AnIntervalOutOfTheDevicesRangeIsRefused()
        {
            EnvelopeCurveWindowTests.Run run = OptionsPage();
            // The image file is read before any typing, so any write caused by the invalid values
            // would show up as a difference.
            string image = File.ReadAllText(window.Image);
            // 0 lies outside the device's range and "abc" is not a number; the box marks both as
            // invalid.
            TypeInterval(run, "0");
            Assert.Equal("False", run.Get(Options + "11.IsValid"));
            TypeInterval(run, "abc");
            Assert.Equal("False", run.Get(Options + "11.IsValid"));
            // The whole file is compared with the copy taken before the typing, so neither invalid
            // value was written to the device.
            Assert.Equal(image, File.ReadAllText(window.Image));
        }

        [Fact]
        public void HR1_AnUpdateWithoutARequestIdEndsWithItsFinishedNotification()
        {
            // a client that names only the instance: the manager gets no request parameters
            Invoke("Update", new InstanceParameters("HistoROM"));
        }

        [Fact]
        public void HR2_ACursorJumpToTheSecondEntryOfTheListStaysThere()
        {
            CompleteRead();
            BoHistoROMEventValueListElement[] list = subscriber.Last.HistoRomEventValueList;
            // The second entry of the event value list is the jump target.
            float second = list[1].PositionAxisX;
            // The first two entries must have different positions, or landing on the second could
            // not be told apart from landing on the first.
            Assert.NotEqual(list[0].PositionAxisX, second);
            Invoke("HRSetCursorData", Request(new ArrayList { CursorRequests.Visible, 1 }, new ArrayList { 0, true }));
            // With false as the second value, the cursor is expected to land exactly on the
            // entry's position, with no tolerance as in the filter test.
            Invoke("HRSetCursorData", Request(new ArrayList { CursorRequests.Jump }, new ArrayList { second, false }));
            Assert.Contains(subscriber.Last.HistoROMCursors, cursor => cursor != null && cursor.Visible && cursor.Position == second);
        }

        [Fact]
        public void HR6_AMenuDescriptionWithACommentInASubmenuStillBuildsTheMenuBar()
        {
            string description;
            // The real menu description is read from the window assembly's embedded resource, so
            // the test builds the menu the window ships with.
            using (StreamReader reader = new StreamReader(typeof(LORVINOR.CoDIA.HistoROM.GUI.ComponentLayer.Port.HistoROMStateController).Assembly
                .GetManifestResourceStream("LORVINOR.CoDIA.HistoROM.GUI.Resources.HistoROMImageResources.bardescription.xml")))
            {
                description = reader.ReadToEnd();
            }
            // the window's own menus, with a comment among the items of its file menu
            description = description.Replace("<Caption>File</Caption>", "<Caption>File</Caption><!-- the file actions -->");
            using (LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.MenuBarControl menu = new LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.MenuBarControl())
            {
                // Only the description and an empty hashtable are given; the images and the other
                // two tables are null.
                menu.InitBar = new LORVINOR.PCSW.ComponentLayer.Data.Presentation.BarRepository(description, (DevExpress.Utils.ImageCollection)null, new Hashtable(), (Hashtable)null, (Hashtable)null);
                // Both top-level menus are still built, so the comment is skipped rather than read
                // as an item.
                Assert.Equal(2, menu.Bar.LinksPersistInfo.Count);
            }
        }
    }
}
