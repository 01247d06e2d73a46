/*
 * Starts one in-process host and drives its ports the way clients would. The host holds the LTC5x
 * device models, a HART device port set to a temporary copy of a device image file, the
 * upload/download manager and further modules. Most tests fetch a port by type name and open a
 * service on it with a small client whose callbacks store the last response. They then check
 * values, refusals, write protection, menus, block and HART transactions, and the saved dataset
 * file. The host is built once and shared, so values written by one test stay for the tests after
 * it, while the LCR20 tests build their own dataset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.Communication;
using CoDIA.Services.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Implementation;
using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using Xunit;
using Ltc5x = ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;
using Lcr20 = ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20;

namespace Tests
{
    /// <summary>
    /// xUnit creates one DeviceModelHost for every test class marked with this collection name and
    /// disposes it after the last of them. Tests in one collection run one at a time, so the single
    /// set of ports is never driven by two tests at once.
    /// </summary>
    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<DeviceModelHost>
    {
    }

    /// <summary>
    /// The host's start, shared by the tests (the host keeps one set of ports): the device models, 002 on the
    /// device stand-in, 021's save to file and the HART communication adapter. The tests done, the host stops
    /// as on closing its window (the envelope BO closes its persistence session).
    /// </summary>
    public class DeviceModelHost : IDisposable
    {
        /// <summary>
        /// Path of the device image that HARTDevicePort is configured with. GetTempFileName creates
        /// it empty, the constructor overwrites it with the shipped image, and DM2 reads it back to
        /// see written values land in it.
        /// </summary>
        public readonly string Image = Path.GetTempFileName();
        /// <summary>
        /// Path given to the UploadDownloadManager as its FileName; DM5 loads it as XML after
        /// running SaveToFile.
        /// </summary>
        public readonly string Saved = Path.GetTempFileName();

        public DeviceModelHost()
        {
            // Overwrite must be true because GetTempFileName has already created the file, and
            // File.Copy without it throws when the destination exists. The source is taken from
            // the test output folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LTC5x.device.xml"), Image, true);
            // Each Load receives an assembly reached through one of its types, and all of them run
            // before Start gets the configuration that names their ports.
            Host.Program.Load(typeof(Ltc5x.DirectOnlineDataPort).Assembly);
            Host.Program.Load(typeof(Device.HARTDevicePort).Assembly);
            Host.Program.Load(typeof(UploadDownloadManagerBO.UploadDownloadManager).Assembly);
            Host.Program.Load(typeof(PrireLin.CommAdapter.HART.Ports.CommAdapterPortHART).Assembly);
            Host.Program.Load(typeof(Host.HostMessagingPort).Assembly);
            Host.Program.Load(typeof(ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports.DatasetComparisonPort).Assembly);
            Host.Program.Load(typeof(LORVINOR.CoDIA.HistoROM.BO.HistoROMMainPort).Assembly);
            Host.Program.Load(typeof(DorsaLix.BO.MainPort).Assembly);
            XmlDocument config = new XmlDocument();
            // Connect lines bind an alias of one port to another port, and Setting lines give a
            // port a named value. string.Format fills {0} with Image for HARTDevicePort's
            // DeviceImageFile and {1} with Saved for the UploadDownloadManager's FileName. A
            // literal brace added to this text would make Format throw a FormatException.
            config.LoadXml(string.Format(@"<Host>
  <Connect Port='ExtendedCommunicationPort' Alias='ExtendedCommunication' To='HARTDevicePort' />
  <Connect Port='UploadDownloadManager' Alias='DeviceModelAlias' To='DirectOnlineDataPort' />
  <Connect Port='CommAdapterMainPort' Alias='CommunicationQueueManagerPortAlias' To='ExtendedCommunicationPort' />
  <Connect Port='CommAdapterMainPort' Alias='DeviceModelAlias' To='DirectOnlineDataPort' />
  <Connect Port='ModuleMainPort' Alias='DM_OnlineDataAccessPort' To='DirectOnlineDataPort' />
  <Connect Port='ModuleMainPort' Alias='DM_OfflineDataAccessPort' To='DirectOfflineDataPort' />
  <Connect Port='ModuleMainPort' Alias='MessagingPort' To='HostMessagingPort' />
  <Setting Port='ModuleMainPort' Name='Online' Value='Online_LevelExpert_979730454_1828870972_1' />
  <Setting Port='ModuleMainPort' Name='Offline' Value='Offline_LevelExpert_979730454_1828870972_1' />
  <Setting Port='ModuleMainPort' Name='Manufacturer' Value='HO_VendorID_1' />
  <Setting Port='ModuleMainPort' Name='DeviceID' Value='HO_DeviceType_1' />
  <Setting Port='ModuleMainPort' Name='DeviceRev' Value='HO_RevDevice_1' />
  <Connect Port='HistoROMMainPort' Alias='DeviceModelAlias' To='DirectOnlineDataPort' />
  <Connect Port='HistoROMMainPort' Alias='OfflineDeviceModelAlias' To='DirectOfflineDataPort' />
  <Connect Port='HistoROMMainPort' Alias='CommunicationAdapterAlias' To='CommAdapterPort' Instance='new' />
  <Setting Port='HistoROMMainPort' Name='CurrentSysConditionUnion' Value='SPV_CurrentSysConditionUnion_1' />
  <Setting Port='HistoROMMainPort' Name='HistoROMDataContainer' Value='HistoROMDataContainer' />
  <Setting Port='LORVINOR.CoDIA.HistoROM.BO/DataAccessPort' Name='SpecificConfigurationFile' Value='LTC5x.historom.xml' />
  <Setting Port='LORVINOR.CoDIA.HistoROM.BO/OcpServerPort' Name='SpecificConfigurationFile' Value='LTC5x.historom.xml' />
  <Connect Port='DorsaLix.BO/MainPort' Alias='UiDataAccessAlias' To='DirectOnlineDataPort' />
  <Connect Port='DorsaLix.BO/MainPort' Alias='OnlineParamAccessAlias' To='DirectOnlineDataPort' />
  <Connect Port='DorsaLix.BO/MainPort' Alias='CommunicationAdapterAlias' To='CommAdapterPort' Instance='new' />
  <Connect Port='DorsaLix.BO/DataAccessPort' Alias='DeviceModelAlias' To='DirectOnlineDataPort' />
  <Connect Port='DorsaLix.BO/DataAccessPort' Alias='MessagingPortAlias' To='HostMessagingPort' />
  <Setting Port='DorsaLix.BO/MainPort' Name='SpecificConfigurationFile' Value='LTC5x.envelopecurve.xml' />
  <Setting Port='DorsaLix.BO/MainPort' Name='SpecificConfigurationSchema' Value='EnvelopeCurveDescription.xsd' />
  <Setting Port='DorsaLix.BO/MainPort' Name='SpecificResourceFolderPath' Value='.' />
  <Setting Port='HARTDevicePort' Name='DeviceImageFile' Value='{0}' />
  <Setting Port='UploadDownloadManager' Name='FileName' Value='{1}' /></Host>", Image, Saved));
            // Once Start returns, the tests reach the running ports through Port<T>.
            Host.Program.Start(config);
        }

        /// <summary>
        /// Looks a port up by the simple class name of T, so it only finds ports registered under
        /// that exact name. Examples are DirectOnlineDataPort and UploadDownloadManager; an object
        /// of another type under that name makes the cast throw InvalidCastException.
        /// </summary>
        public T Port<T>() where T : DynamicPortBase
        {
            return (T)Host.Program.Find(typeof(T).Name);
        }

        public void Dispose()
        {
            // Called once by xUnit after the last test of the collection has run.
            Host.Program.Stop();
        }
    }

    [Collection("Host")]
    public class DeviceModelTests
    {
        /// <summary>
        /// The shared host injected from the collection fixture; tests change its state but never
        /// restart it.
        /// </summary>
        private readonly DeviceModelHost host;

        public DeviceModelTests(DeviceModelHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Data-access client that keeps only the latest response. Each callback overwrites Read or
        /// Result and ignores the request id, so the helpers below must read these fields right
        /// after the matching request.
        /// </summary>
        private class Client : DataAccessClient
        {
            public ReadResponseData[] Read;
            public CoDIAException Result;

            /// <summary>
            /// A read response sets both fields, so after a read Result holds the read's outcome
            /// rather than that of an earlier write.
            /// </summary>
            public override void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects)
            {
                Result = result;
                Read = dataObjects;
            }

            /// <summary>
            /// Write responses leave Read untouched and drop the client references.
            /// </summary>
            public override void WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientReferences)
            {
                Result = result;
            }
        }

        /// <summary>
        /// Sends a one-item read with request id 1 and returns the client's first entry. It expects
        /// ReadDataObjectsResponse to run before ReadDataObjectsRequest returns; a later answer
        /// would leave the previous read, or null, in client.Read.
        /// </summary>
        private static ReadResponseData Read(IDataAccessServer server, Client client, string name)
        {
            server.ReadDataObjectsRequest(1, new[] { new DataReference(new DataObjectReferenceValue(name), 0) });
            return client.Read[0];
        }

        /// <summary>
        /// Same pattern for writes with request id 2: the returned exception reflects this write
        /// only when its response arrives before the request returns.
        /// </summary>
        private static CoDIAException Write(IDataAccessServer server, Client client, string name, CoDIAValue value)
        {
            server.WriteDataObjectsRequest(2, new[] { new WriteRequestData(new DataObjectReferenceValue(name), 0, value) });
            return client.Result;
        }

        /// <summary>
        /// Uses reflection to read the Value property of the response value's runtime type, boxed
        /// for callers to cast or convert. A type without a public Value property makes GetProperty
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        private static object Value(ReadResponseData data)
        {
            return data.Value.GetType().GetProperty("Value").GetValue(data.Value, null);
        }

        /// <summary>
        /// Works on the offline dataset and leaves SB_PositionGateWindowSize_1 at 5.5 and the
        /// locking state at 0 for later tests.
        /// </summary>
        [Fact]
        public void DM1_OfflineDatasetKeepsValuesRunsRulesAndRefusesOutOfRange()
        {
            Ltc5x.DirectOfflineDataPort port = host.Port<Ltc5x.DirectOfflineDataPort>();
            Client client = new Client();
            // GetService ties the server to this client, so every response lands in the client's
            // fields.
            IDataAccessServer server = port.GetService(client);

            // 0.4 is the dataset's starting value, which this assertion only sees while no earlier
            // test has written the parameter.
            Assert.Equal(0.4f, (float)Value(Read(server, client, "SB_PositionGateWindowSize_1")));
            Assert.True(Write(server, client, "SB_PositionGateWindowSize_1", new FloatValue(5.5f)).IsSuccess());
            Assert.Equal(5.5f, (float)Value(Read(server, client, "SB_PositionGateWindowSize_1")));
            // 40 lies above the parameter's maximum, so the write is refused with a message naming
            // the maximum. The following read shows the stored 5.5 is kept.
            CoDIAException refused = Write(server, client, "SB_PositionGateWindowSize_1", new FloatValue(40f));
            Assert.False(refused.IsSuccess());
            Assert.Contains("maximum", refused.Message);
            Assert.Equal(5.5f, (float)Value(Read(server, client, "SB_PositionGateWindowSize_1")));

            // a locking-state bit write-protects the parameters whose rules read it
            DataObjectBase ratio = port.DataObjectContainer.GetDataObject("SB_RefineMaximaRatio_1");
            Assert.True(ratio.IsDeviceWritable);
            // Writing 0x0900 turns the ratio's IsDeviceWritable off at once, with no read of the
            // ratio in between. Writing 0 restores it and leaves the shared dataset unlocked for
            // other tests.
            Assert.True(Write(server, client, "STD_LockingState_1", new U16Value(0x0900)).IsSuccess());
            Assert.False(ratio.IsDeviceWritable);
            Assert.True(Write(server, client, "STD_LockingState_1", new U16Value(0)).IsSuccess());
            Assert.True(ratio.IsDeviceWritable);
        }

        /// <summary>
        /// Both refusals come back in the response, not as exceptions: SB_TankType_1 accepts 33094
        /// but not 5, and an unknown name gives a failing RequestResult. The accepted 33094 stays
        /// in the shared offline dataset.
        /// </summary>
        [Fact]
        public void DataAccessRefusesValuesOutsideTheListAndUnknownNames()
        {
            Client client = new Client();
            IDataAccessServer server = host.Port<Ltc5x.DirectOfflineDataPort>().GetService(client);

            Assert.False(Write(server, client, "SB_TankType_1", new U16Value(5)).IsSuccess());
            Assert.True(Write(server, client, "SB_TankType_1", new U16Value(33094)).IsSuccess());
            Assert.False(Read(server, client, "NoSuchParameter_1").RequestResult.IsSuccess());
        }

        /// <summary>
        /// Walks the GUI menu tree depth-first from the entry root, pushing submenus on a stack and
        /// collecting parameters. It takes no new menu once 20 parameters are found, but a menu
        /// popped at 19 still adds all its items, so the list can end above 20.
        /// </summary>
        [Fact]
        public void DM1_MenusReachTheirParameters()
        {
            DataObjectContainerBase dataset = host.Port<Ltc5x.OfflineGuiPort>().DataObjectContainer;
            // Single fails if the dataset has no entry root or more than one.
            EDDMenuDataObject root = dataset.AllDataObjects.OfType<EDDMenuDataObject>().Single(menu => menu.IsEntryRoot);
            List<DataObjectBase> parameters = new List<DataObjectBase>();
            Stack<EDDMenuDataObject> menus = new Stack<EDDMenuDataObject>(new[] { root });
            while (menus.Count > 0 && parameters.Count < 20)
            {
                // Only valid items of parameter or menu kind are followed; every other item kind
                // is skipped.
                foreach (MenuListItem item in menus.Pop().GetValidItems().Where(item => item is ParameterMenuListItem || item is MenuMenuListItem))
                {
                    // Every followed reference must resolve in the container, whether it names a
                    // submenu or a parameter.
                    DataObjectBase dataObject = root.Container.GetDataObject(item.Reference);
                    Assert.NotNull(dataObject);
                    if (dataObject is EDDMenuDataObject) menus.Push((EDDMenuDataObject)dataObject); else parameters.Add(dataObject);
                }
            }
            Assert.NotEmpty(parameters);
            Assert.All(parameters, parameter => Assert.NotNull(parameter.Label));

            // the offline root opens its other entries once the selection is confirmed
            Ltc5x.DirectOfflineDataPort offline = host.Port<Ltc5x.DirectOfflineDataPort>();
            EDDMenuDataObject offlineRoot = offline.DataObjectContainer.AllDataObjects.OfType<EDDMenuDataObject>().Single(menu => menu.IsEntryRoot);
            Client client = new Client();
            // The selection is written through the offline data port, and the root's valid items
            // change with it: 32979 leaves one entry and 33138 leaves four. The test ends on
            // 33138, so the root stays open for later tests.
            Assert.True(Write(offline.GetService(client), client, "OfflineConfiguration_SelectionOk_Local", new U16Value(32979)).IsSuccess());
            Assert.Single(offlineRoot.GetValidItems());
            Assert.True(Write(offline.GetService(client), client, "OfflineConfiguration_SelectionOk_Local", new U16Value(33138)).IsSuccess());
            Assert.Equal(4, offlineRoot.GetValidItems().Length);
        }

        /// <summary>
        /// The file checked here is the image the constructor copied and named as HARTDevicePort's
        /// DeviceImageFile.
        /// </summary>
        [Fact]
        public void DM2_OnlineReadAndWriteReachTheDeviceImage()
        {
            Client client = new Client();
            IDataAccessServer server = host.Port<Ltc5x.DirectOnlineDataPort>().GetService(client);

            // Convert.ToUInt16 accepts whichever integer type Value returns. 1010 is the length
            // held in the shipped image, and DM3 and DM5 expect the same value.
            Assert.Equal((ushort)1010, Convert.ToUInt16(Value(Read(server, client, "SU_Length_1"))));
            Assert.True(Write(server, client, "LE_Empty_1", new FloatValue(12.5f)).IsSuccess());
            // The write reaches the file at once. 41480000 is 12.5 as an IEEE 754 single in hex
            // (sign 0, exponent 130, fraction 0.5625), stored under number 455.
            Assert.Contains("Number=\"455\" Name=\"LE_Empty_1\" Data=\"41480000\"", File.ReadAllText(host.Image));
            // -1e9 is refused, and the image still holds 41480000, so the refused write did not
            // reach the file.
            Assert.False(Write(server, client, "LE_Empty_1", new FloatValue(-1e9f)).IsSuccess());
            Assert.Contains("Data=\"41480000\"", File.ReadAllText(host.Image));
        }

        /// <summary>
        /// Block-transfer client that keeps the handle, the last read data and every progress
        /// value; callbacks it has no use for do nothing.
        /// </summary>
        private class BlockClient : ServiceBase, IParameterBlockDataTransferClient
        {
            public BlockDataTransferHandle Handle;
            public ReadResponseData[] Data;
            public readonly List<uint> Progress = new List<uint>();

            /// <summary>
            /// Closing sets Handle back to null, so it must not be used after
            /// CloseBlockDataPortRequest.
            /// </summary>
            public void OpenBlockDataPortResponse(int requestId, CoDIAException result, BlockDataTransferHandle handle) { Handle = handle; }
            public void CloseBlockDataPortResponse(int requestId, CoDIAException result) { Handle = null; }
            public void ReadBlockDataResponse(int requestId, CoDIAException result, ReadResponseData[] data) { Data = data; }
            public void WriteBlockDataResponse(int requestId, CoDIAException result) { }
            public void CancelBlockDataResponse(int requestId, CoDIAException result) { }
            public void BlockDataProgressNotification(CoDIAException result, uint progress) { Progress.Add(progress); }
            public void BlockDataAbortNotification(CoDIAException result, BlockDataTransferHandle handle) { }
        }

        /// <summary>
        /// Keeps the connection handle and the responses of the latest ExecuteTransactionsResponse;
        /// all other callbacks are ignored.
        /// </summary>
        private class TransactionClient : ServiceBase, ITransactionManagementClient
        {
            public ConnectionHandle Handle;
            public TransactionResponseBase[] Responses;

            public void OpenConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, CommunicationManagementService.OpenResponseParameters parameters) { Handle = handle; }
            public void CloseConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.CloseResponseParameters parameters) { }
            public void AbortConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.AbortResponseParameters parameters) { }
            public void LockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, string lockReference) { }
            public void UnlockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle) { }
            public void ProtectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle) { }
            public void UnprotectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle) { }
            public void ExecuteTransactionsResponse(int requestId, CoDIAException result, ConnectionHandle handle, TransactionResponseBase[] transactionResponses) { Responses = transactionResponses; }
            public void RegisterResponse(int requestId, CoDIAException result) { }
            public void UnregisterResponse(int requestId, CoDIAException result) { }
            public void LockStateChangedNotification(ConnectionHandle handle, bool newLockState) { }
            public void ProtectedStateChangedNotification(ConnectionHandle handle, bool newState) { }
            public void ConnectionAbortedNotification(ConnectionHandle handle, CommunicationManagementService.AbortResponseParameters parameters) { }
            public void ConnectionClosingNotification(ConnectionHandle handle) { }
            public void CommunicationEnabledNotification() { }
            public void CommunicationDisabledNotification() { }
        }

        /// <summary>
        /// Both services come from the same ExtendedCommunicationPort. Each response callback must
        /// run before its request returns, since the handle and data are used on the next line.
        /// </summary>
        [Fact]
        public void DM3_BlockTransferAndTransactionThroughExtendedCommunicationPort()
        {
            Ltc5x.ExtendedCommunicationPort port = host.Port<Ltc5x.ExtendedCommunicationPort>();
            BlockClient blocks = new BlockClient();
            IParameterBlockDataTransferServer blockServer = port.GetService(blocks);
            blockServer.OpenBlockDataPortRequest(1);
            Assert.NotNull(blocks.Handle);
            // Both values come back in one response of two entries; the second, the device tag,
            // must start with LTC5x.
            blockServer.ReadBlockDataRequest(2, blocks.Handle, new[]
            {
                new DataReference(new DataObjectReferenceValue("SU_Length_1"), 0),
                new DataReference(new DataObjectReferenceValue("STD_ENPDeviceTag_1"), 1),
            });
            Assert.Equal(2, blocks.Data.Length);
            Assert.StartsWith("LTC5x", (string)Value(blocks.Data[1]));
            // Only the last progress report is checked, and it must be 100.
            Assert.Equal(100u, blocks.Progress.Last());
            blockServer.CloseBlockDataPortRequest(3, blocks.Handle);

            TransactionClient transactions = new TransactionClient();
            ITransactionManagementServer server = port.GetService(transactions);
            server.OpenConnectionRequest(4);
            // command 31 carries the extended number 1688 (SU_Length_1), instance 0, index 0
            server.ExecuteTransactionsRequest(5, transactions.Handle, null, new TransactionRequestBase[] { new HartTransactionRequest(31, new byte[] { 0x06, 0x98, 0, 0 }) });
            HartTransactionResponse response = (HartTransactionResponse)transactions.Responses[0];
            Assert.Equal(HartTransactionResponse.Success, response.Status);
            // The answer repeats the four request bytes and appends the value. 0x03 0xF2 is 3 ×
            // 256 + 242 = 1010, big-endian, the same SU_Length_1 that DM2 reads.
            Assert.Equal(new byte[] { 0x06, 0x98, 0, 0, 0x03, 0xF2 }, response.CommunicationData);
            // a number the device does not hold is answered with "command not implemented"
            server.ExecuteTransactionsRequest(6, transactions.Handle, null, new TransactionRequestBase[] { new HartTransactionRequest(31, new byte[] { 0x7F, 0xFF, 0, 0 }) });
            // Responses is replaced on each execute, so index 0 here answers request 6.
            Assert.Equal(64, ((HartTransactionResponse)transactions.Responses[0]).Status);
        }

        /// <summary>
        /// Builds a fresh LCR20 dataset outside the host, so nothing here reads or changes the
        /// shared state.
        /// </summary>
        [Fact]
        public void DM4_Lcr20MenusResolveAndRefuseOutOfRange()
        {
            DataObjectContainerBase dataset = new Lcr20.Dataset().DataObjectContainer;
            // First, not Single, so only the first entry root found is examined.
            EDDMenuDataObject root = dataset.AllDataObjects.OfType<EDDMenuDataObject>().First(menu => menu.IsEntryRoot);
            Assert.NotEmpty(root.GetValidItems());
            foreach (EDDMenuDataObject menu in dataset.AllDataObjects.OfType<EDDMenuDataObject>())
            {
                // GetList is used rather than GetValidItems, so every parameter item in every
                // menu's full list must resolve.
                Assert.All(menu.GetList().Where(item => item is ParameterMenuListItem), item => Assert.NotNull(menu.Container.GetDataObject(item.Reference)));
            }
            DataObjectBase damping = dataset.GetDataObject("CO_TauDamping_1");
            // Setting the data object directly throws for 1000, unlike the data-access service,
            // which reports refusals in its response. 12.5 is then accepted and read back through
            // ValueObject.
            Assert.Throws<DataObjectValueRefusedException>(() => damping.SetValue(new FloatValue(1000f)));
            damping.SetValue(new FloatValue(12.5f));
            Assert.Equal(12.5f, (float)damping.ValueObject);
        }

        /// <summary>
        /// FunctionFinished must be raised before InvokeFunctionRequest returns, or finished is
        /// still null when it is checked.
        /// </summary>
        [Fact]
        public void DM5_SaveToFileWritesTheDeviceDataset()
        {
            FunctionExecutionClient client = new FunctionExecutionClient();
            CoDIAException finished = null;
            client.FunctionFinished += (result, handle, functionResult) => finished = result;
            host.Port<UploadDownloadManagerBO.UploadDownloadManager>().GetService(client).InvokeFunctionRequest(1, new FunctionIdentifier("SaveToFile"));

            Assert.True(finished.IsSuccess());
            XmlDocument saved = new XmlDocument();
            // Loads the file at the configured Saved path. Its SU_Length_1 entry must hold the
            // 1010 that DM2 reads, and it must contain more than 100 Parameter elements.
            saved.Load(host.Saved);
            Assert.Equal("1010", ((XmlElement)saved.SelectSingleNode("/Dataset/Parameter[@Name='SU_Length_1']")).GetAttribute("Value"));
            Assert.True(saved.SelectNodes("/Dataset/Parameter").Count > 100);
        }

        /// <summary>
        /// The root's full item list must hold exactly these three references in this order, with
        /// the device image page first.
        /// </summary>
        [Fact]
        public void DM4_Lcr20OfflineRootListsTheDeviceImagePageBeforeSetupAndDiagnostics()
        {
            DataObjectContainerBase dataset = new Lcr20.Dataset().DataObjectContainer;
            EDDMenuDataObject root = dataset.AllDataObjects.OfType<EDDMenuDataObject>().First(menu => menu.IsEntryRoot);
            Assert.Equal(new[] { "RootPageWithDeviceImage", "Offline_Setup_1852772994_0_1", "Offline_Diagnostics_1010250155_0_1" },
                root.GetList().Select(item => item.Reference));
        }
    }
}
