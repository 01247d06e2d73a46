/*
 * Runs the dataset comparison through a function-execution server that is taken once from the
 * host's DatasetComparisonPort and shared by every test through one static client. The client's
 * callbacks store the function handle, the progress percents, the result and the error, and set an
 * event when the compare finishes. Compare resets that client, invokes "CMP_StartCompare" with the
 * given datasets and waits for the event. Deh writes temporary .deh files, TwoFiles compares a
 * first and a second file, and the tests check parities, filtering, printing, the GUI panel and
 * the BO dataset. The Collection attribute puts them in one xUnit collection, whose tests xUnit
 * runs one after another; the shared client depends on that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using EH.DeviceModel.DataAccess.Data;
using Xunit;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Filter;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions;
using Parity = ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree.ComparisonTreeNode.ParityState;

namespace Tests
{
    /// <summary>The dataset comparison (014 with 006, 016 and the 036 contract) on the device models of the host's start.</summary>
    [Collection("Host")]
    public class ComparisonTests
    {
        /// <summary>
        /// Host given to the constructor; the tests reach every port through it.
        /// </summary>
        private readonly DeviceModelHost host;
        // the module serves one client
        private static readonly FunctionClient client = new FunctionClient();
        /// <summary>
        /// Static, so it is created by the first test instance and reused by all later ones, all
        /// answering to the same client.
        /// </summary>
        private static IFunctionExecutionServer server;

        /// <summary>
        /// Runs for each test, but only the first run asks the port for a service.
        /// </summary>
        public ComparisonTests(DeviceModelHost host)
        {
            this.host = host;
            lock (client)
            {
                // The lock makes the null check and the assignment one step, so only one service
                // is ever requested for the client.
                server = server ?? host.Port<DatasetComparisonPort>().GetService(client);
            }
        }

        /// <summary>
        /// Records what the comparison server reports, so the tests can read it after Done is set.
        /// </summary>
        private class FunctionClient : FunctionExecutionClient
        {
            /// <summary>
            /// Manual reset: it stays set after a compare ends, so each new request must call Reset
            /// first or the wait would return at once.
            /// </summary>
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            /// <summary>
            /// Set by InvokeFunctionResponse; the cancel test passes it to CancelRequest directly
            /// after the invoke request.
            /// </summary>
            public FunctionInstanceHandle Handle;
            public CoDIAException Reason;
            public FunctionResult Result;
            /// <summary>
            /// Every reported percent, in arrival order; DC1 expects its maximum to be 100.
            /// </summary>
            public readonly List<uint> Progress = new List<uint>();

            public override void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle) { Handle = functionHandle; }
            public override void ProgressNotification(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent) { Progress.Add(percent); }
            /// <summary>
            /// Reason and Result are stored before Done is set, so a thread woken by Done reads
            /// both of them.
            /// </summary>
            public override void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
            {
                Reason = result;
                Result = functionResult;
                Done.Set();
            }
        }

        /// <summary>
        /// Writes the value under "$.name" and four sub-objects beside it: Label, Unit "m",
        /// Validity, and Flags, which hold IsDynamic when dynamic is true and 0 otherwise.
        /// </summary>
        private static void Parameter(FileDataset file, string name, string label, CoDIAValue value, bool valid = true, bool dynamic = false)
        {
            file.SetData("$." + name, value);
            file.SetData("$." + name + ".Label", new LocalizedStringValue(label));
            file.SetData("$." + name + ".Unit", new StringValue("m"));
            file.SetData("$." + name + ".Validity", new BooleanValue(valid));
            file.SetData("$." + name + ".Flags", new U32Value(dynamic ? (uint)EBasicDataObjectFlags.IsDynamic : 0u));
        }

        /// <summary>A .deh file with a Setup menu of four parameters; the second file differs in each but the tag.</summary>
        private static DatasetMetaInformation Deh(bool second)
        {
            // TAG is equal in both files; RANGE is 10 or 12.5; DAMPING is valid only in the first
            // file; LEVEL is 2.7 or 3.1 and dynamic in both.
            FileDataset file = new FileDataset();
            file.MainMenuNames = new[] { "$.Root" };
            file.SetData("$.Root", new DataObjectReferenceListValue(new[] { new DataObjectReferenceValue("$.Setup") }));
            // The Setup menu lists references to the four parameters in this order.
            file.SetData("$.Setup", new DataObjectReferenceListValue(new[] { "TAG", "RANGE", "DAMPING", "LEVEL" }.Select(name => new DataObjectReferenceValue("$." + name)).ToArray()));
            file.SetData("$.Setup.Label", new LocalizedStringValue("Setup"));
            Parameter(file, "TAG", "Device tag", new StringValue("LT-101"));
            Parameter(file, "RANGE", "Range", new FloatValue(second ? 12.5f : 10f));
            Parameter(file, "DAMPING", "Damping", new FloatValue(2f), !second);
            Parameter(file, "LEVEL", "Level", new FloatValue(second ? 3.1f : 2.7f), true, true);
            // GetTempFileName creates an empty file with a unique name; SaveFile then writes the
            // dataset into it, and the file is not deleted here.
            string path = Path.GetTempFileName();
            Assert.True(file.SaveFile(path, BinaryHeader.Protocol.HART).IsSuccess());
            return new FileDatasetMetaInformation(DatasetMetaInformation.EDatasetType.File, new FileInfo(path));
        }

        /// <summary>
        /// Returns the error reported by the finished notification; callers check it with
        /// IsSuccess.
        /// </summary>
        private CoDIAException Compare(params DatasetMetaInformation[] datasets)
        {
            client.Done.Reset();
            client.Progress.Clear();
            // A fresh request id comes from CoRoutine for each request.
            server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("CMP_StartCompare"), new ComparisonParameters(datasets));
            // Waits at most 30000 ms, so a compare that never finishes fails the test rather than
            // blocking it.
            Assert.True(client.Done.WaitOne(30000), "the compare ends");
            return client.Reason;
        }

        /// <summary>
        /// Flattens a tree depth-first: a menu yields the parameters of all its children, any other
        /// node is cast to a parameter, and an empty menu yields nothing.
        /// </summary>
        private static IEnumerable<ComparisonTreeNodeParameter> Parameters(ComparisonTreeNode node)
        {
            ComparisonTreeNodeMenu menu = node as ComparisonTreeNodeMenu;
            return menu == null ? new[] { (ComparisonTreeNodeParameter)node } : menu.Children.SelectMany(Parameters);
        }

        private ComparisonTreeContainer TwoFiles()
        {
            // The first file is passed first, so its values come first in each node.
            Assert.True(Compare(Deh(false), Deh(true)).IsSuccess());
            return (ComparisonTreeContainer)client.Result;
        }

        [Fact]
        public void DC1_TwoDehFilesCompareIntoATreeOfEachParity()
        {
            ComparisonTreeContainer tree = TwoFiles();
            // Keyed by label, so each label must occur only once in the tree.
            Dictionary<string, Parity> parity = Parameters(tree.TreeRootNode).ToDictionary(node => node.ItemLabel, node => node.Parity);
            Assert.Equal(Parity.Equal, parity["Device tag"]);
            Assert.Equal(Parity.NotEqual, parity["Range"]);
            Assert.Equal(Parity.NotComparable, parity["Damping"]);
            Assert.Equal(Parity.Dynamic, parity["Level"]);
            // The root is expected NotEqual although its leaves have all four parities.
            Assert.Equal(Parity.NotEqual, tree.TreeRootNode.Parity);
            Assert.Equal(100u, client.Progress.Max());
        }

        [Fact]
        public void DC1_OnlineAgainstOfflineFindsTheValueWrittenOffline()
        {
            DataAccessClient offlineClient = new DataAccessClient();
            IDataAccessServer offline = host.Port<ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.DirectOfflineDataPort>().GetService(offlineClient);
            // Writes 7 offline, so the online value read from the device and the offline value are
            // expected to differ.
            offline.WriteDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new WriteRequestData(new DataObjectReferenceValue("LE_Empty_1"), 0, new FloatValue(7f)) });
            // the device's value, read before it answers late
            Reader online = new Reader();
            host.Port<ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.DirectOnlineDataPort>().GetService(online).ReadDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(new DataObjectReferenceValue("LE_Empty_1"), 0) });
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            // Each device answer is delayed by 15 ms while the comparison reads online data.
            device.ResponseDelayMs = 15;
            try
            {
                Assert.True(Compare(new DatasetMetaInformation(DatasetMetaInformation.EDatasetType.Online), new DatasetMetaInformation(DatasetMetaInformation.EDatasetType.Offline)).IsSuccess());
                ComparisonTreeNodeParameter empty = Parameters(((ComparisonTreeContainer)client.Result).TreeRootNode).First(node => node.ItemLabel == "Empty calibration (3)");
                Assert.Equal(Parity.NotEqual, empty.Parity);
                // Values appear in dataset order: the online reading, then the offline 7, each
                // with " unit" appended to the display text.
                Assert.Equal(new[] { online.Read[0].Value + " unit", "7 unit" }, empty.ComparisonDataValues.Select(value => value.DisplayValue));
            }
            finally
            {
                // Removes the delay and writes 2 back offline, whether or not the asserts passed.
                device.ResponseDelayMs = 0;
                offline.WriteDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new WriteRequestData(new DataObjectReferenceValue("LE_Empty_1"), 0, new FloatValue(2f)) });
            }
        }

        [Fact]
        public void DC1_CancelAndAMissingFileEndTheCompareWithTheirErrors()
        {
            Device.HARTDevicePort device = host.Port<Device.HARTDevicePort>();
            // The 20 ms delay slows the online read, so the compare is still under way when
            // CancelRequest is sent.
            device.ResponseDelayMs = 20;
            try
            {
                // Reset by hand because this request does not go through Compare, which would wait
                // before the cancel could be sent.
                client.Done.Reset();
                server.InvokeFunctionRequest(CoRoutine.NewRequestIdentifier(), new FunctionIdentifier("CMP_StartCompare"),
                    new ComparisonParameters(new[] { new DatasetMetaInformation(DatasetMetaInformation.EDatasetType.Online), new DatasetMetaInformation(DatasetMetaInformation.EDatasetType.Offline) }));
                server.CancelRequest(CoRoutine.NewRequestIdentifier(), client.Handle);
                Assert.True(client.Done.WaitOne(30000));
                // A canceled compare ends with ComparisonCanceledException in the finished
                // notification.
                Assert.IsType<ComparisonCanceledException>(client.Reason);
            }
            finally
            {
                device.ResponseDelayMs = 0;
            }

            // A file that does not exist in the temp folder ends the compare with
            // ComparisonFailedException instead.
            CoDIAException missing = Compare(Deh(false), new FileDatasetMetaInformation(DatasetMetaInformation.EDatasetType.File, new FileInfo(Path.Combine(Path.GetTempPath(), "missing.deh"))));
            Assert.IsType<ComparisonFailedException>(missing);
        }

        [Fact]
        public void DC2_TheFilterKeepsTheNodesOfEachSwitch()
        {
            ComparisonTreeNode[] root = ((ComparisonTreeNodeMenu)TwoFiles().TreeRootNode).Children;
            ComparisonTreeFilter filter = new ComparisonTreeFilter();
            // Joins the labels of all parameters under the kept nodes, for example "Device tag"
            // when only the first switch is on.
            Func<ComparisonTreeNode[], string> labels = nodes => string.Join(",", nodes.SelectMany(Parameters).Select(node => node.ItemLabel));
            // The four switches keep Equal, NotEqual, NotComparable and Dynamic parameters, in
            // that order.
            Assert.Equal("Device tag", labels(filter.Filter(root, true, false, false, false)));
            Assert.Equal("Range", labels(filter.Filter(root, false, true, false, false)));
            Assert.Equal("Damping", labels(filter.Filter(root, false, false, true, false)));
            Assert.Equal("Level", labels(filter.Filter(root, false, false, false, true)));
            // A menu without children is dropped even with all four switches on.
            Assert.Empty(filter.Filter(new ComparisonTreeNode[] { new ComparisonTreeNodeMenu(true, "Empty", null, new ComparisonTreeNode[0]) }, true, true, true, true));
        }

        [Fact]
        public void DC3_PrintInBothOrientationsSavesPages()
        {
            // Runs a two-file comparison before printing; the returned tree is not used here.
            TwoFiles();
            string folder = Path.Combine(Path.GetTempPath(), "comparison-print");
            Assert.NotEmpty(Host.PrintDriver.Print(host.Port<OneClickPrintPort>(), folder, "portrait", false));
            // The last argument asks for landscape; the returned array holds the paths of the
            // saved page images.
            string[] pages = Host.PrintDriver.Print(host.Port<OneClickPrintPort>(), folder, "landscape", true);
            using (System.Drawing.Image page = System.Drawing.Image.FromFile(pages[0]))
            {
                // Landscape is checked by the first page being wider than high.
                Assert.True(page.Width > page.Height);
            }
        }

        [Fact]
        public void DC4_ThePanelShowsTheResultAndHidesEqualRowsOnShowOnlyDifferences()
        {
            Assembly panelAssembly = Assembly.Load("PF.DatasetComparison.GUI.ComparisonDxPanel");
            // The panel type is the only type in that assembly that implements
            // IComparisonGuiPanel.
            Control panel = (Control)Activator.CreateInstance(panelAssembly.GetTypes().Single(type => typeof(IComparisonGuiPanel).IsAssignableFrom(type)));
            // Collects the value of each configuration change the panel raises.
            List<object> changes = new List<object>();
            ((IComparisonGuiPanel)panel).SetCompareModes(true, true, true);
            ((IComparisonGuiPanel)panel).InitializeLocalization(new CoDIA.Infrastructure.Localization.ResourceManager());
            ((IComparisonGuiPanel)panel).OnComparisonConfigurationChanged += (sender, member, value) => changes.Add(value);
            ((IComparisonGuiPanel)panel).DisplayComparisonResult(TwoFiles());
            DevExpress.XtraTreeList.TreeList tree = Find<DevExpress.XtraTreeList.TreeList>(panel).Single();
            // Counts the rows under the first root node before the filter is switched on.
            int rows = tree.Nodes[0].Nodes.Count;

            // Checking the box must raise a change with value true and remove at least one equal
            // row.
            Find<DevExpress.XtraEditors.CheckEdit>(panel).Single(box => box.Name == "_ShowOnlyDiffFilterCheckEdit").Checked = true;
            Assert.Equal(true, changes.Last());
            Assert.True(tree.Nodes[0].Nodes.Count < rows);
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            // Searches the whole control tree depth-first, returning each match and then the
            // matches inside it.
            return parent.Controls.Cast<Control>().SelectMany(child => (child is T ? new[] { (T)child } : new T[0]).Concat(Find<T>(child)));
        }

        private class Reader : DataAccessClient
        {
            public ReadResponseData[] Read;

            /// <summary>
            /// Keeps only the last read response; the tests read its first element.
            /// </summary>
            public override void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects) { Read = dataObjects; }
        }

        [Fact]
        public void DC5_ShowOnlyDifferencesWrittenAsTheGuiWritesItIsReadByTheBo()
        {
            Reader reader = new Reader();
            IDataAccessServer dataset = host.Port<BoDatasetPort>().GetService(reader);
            // Writes true the same way the GUI writes it, then reads it back through the same port
            // under the name BoDatasetNames gives for the member.
            new BoDatasetWriter(dataset).Sequence_Write(null, BoDatasetMemberId.Configuration, true);
            dataset.ReadDataObjectsRequest(CoRoutine.NewRequestIdentifier(), new[] { new DataReference(new DataObjectReferenceValue(BoDatasetNames.FromMemberId(BoDatasetMemberId.Configuration)), 0) });
            Assert.Equal(true, reader.Read[0].Value.BoxedValue);
            // Writes false again, so later tests find the setting cleared.
            new BoDatasetWriter(dataset).Sequence_Write(null, BoDatasetMemberId.Configuration, false);
        }

        [Fact]
        public void DC6_ClearingTheModeWithoutOfflineOnlineRaisesNoModeChange()
        {
            Assembly panelAssembly = Assembly.Load("PF.DatasetComparison.GUI.ComparisonDxPanel");
            Control panel = (Control)Activator.CreateInstance(panelAssembly.GetTypes().Single(type => typeof(IComparisonGuiPanel).IsAssignableFrom(type)));
            List<EDatasetSelectionType[]> modes = new List<EDatasetSelectionType[]>();
            ((IComparisonGuiPanel)panel).SetCompareModes(false, true, true);
            ((IComparisonGuiPanel)panel).InitializeLocalization(new CoDIA.Infrastructure.Localization.ResourceManager());
            ((IComparisonGuiPanel)panel).InputModeSelectionChanged += types => modes.Add(types);
            // Selecting index 0 with the online mode off raises exactly one mode change: Online
            // and File.
            Find<DevExpress.XtraEditors.ComboBoxEdit>(panel).Single().SelectedIndex = 0;
            ((IComparisonGuiPanel)panel).SignalStateMachineTransition(EGuiState.Error);
            // Single also proves that signalling the Error state raised no further mode change.
            Assert.Equal(new[] { EDatasetSelectionType.Online, EDatasetSelectionType.File }, modes.Single());
        }
    }
}
