// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules), written from this project's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.Communication;
using CoDIA.Services.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess.DataSynchronizationService;
using CoDIA.Services.Implementation;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;

namespace CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules
{
    /// <summary>
    /// What the ports of one device model module share: the module's offline data set (its
    /// [Dataset] class), its online data set (the module's most derived HARTOnlineDeviceModelBase
    /// class, created on first use) and the way to the device, which the module's
    /// ExtendedCommunicationPort provides from its "ExtendedCommunication" server. A module is
    /// known by its name (the host sets each port's ModuleName).
    /// </summary>
    public sealed class DeviceModelModule
    {
        private static readonly Dictionary<string, DeviceModelModule> _Modules = new Dictionary<string, DeviceModelModule>();

        private readonly string _Name;
        private readonly Assembly _Assembly;
        private readonly object _Sync = new object();
        private DataObjectContainerDatasetBase _Dataset;
        private DataObjectContainerBase _OnlineDataset;
        private IHARTTransactionChannel _TransactionChannel;
        private readonly List<IHARTOnlineContainer> _OnlineContainers = new List<IHARTOnlineContainer>();
        private readonly ConnectionStateDataObject _ConnectionState = new ConnectionStateDataObject();
        private readonly CommunicationEnabledDataObject _CommunicationEnabled;

        /// <summary>Name under which the online ports serve <see cref="ConnectionState"/>.</summary>
        public const string ConnectionStateReference = "CommunicationInformation.ConnectionState";

        /// <summary>Name under which the online ports serve <see cref="CommunicationEnabled"/>.</summary>
        public const string CommunicationEnabledReference = "CommunicationInformation.CommunicationEnabled";

        /// <summary>Name under which the online ports serve whether the host permits modal dialogs (it does: it shows them over its window).</summary>
        public const string ModalDialogsAllowedReference = "EnvironmentInformation.ModalDialogsAllowed";

        private readonly ConstantDataObject _ModalDialogsAllowed = new ConstantDataObject(new BooleanValue(true)) { Name = "ModalDialogsAllowed" };

        /// <summary>Whether the host permits modal dialogs (served as "EnvironmentInformation.ModalDialogsAllowed").</summary>
        public DataObjectBase ModalDialogsAllowed
        {
            get { return _ModalDialogsAllowed; }
        }

        private DeviceModelModule(string name, Assembly assembly)
        {
            _Name = name;
            _Assembly = assembly;
            _ConnectionState.Name = "ConnectionState";
            _CommunicationEnabled = new CommunicationEnabledDataObject(_ConnectionState);
            _CommunicationEnabled.Name = "CommunicationEnabled";
        }

        /// <summary>Whether the module communicates with its device (served as "CommunicationInformation.CommunicationEnabled").</summary>
        public CommunicationEnabledDataObject CommunicationEnabled
        {
            get { return _CommunicationEnabled; }
        }

        /// <summary>State of the module's connection to the device (served as "CommunicationInformation.ConnectionState").</summary>
        public ConnectionStateDataObject ConnectionState
        {
            get { return _ConnectionState; }
        }

        /// <summary>The module <paramref name="moduleName"/> whose classes are in <paramref name="assembly"/> (created on first use).</summary>
        public static DeviceModelModule Get(string moduleName, Assembly assembly)
        {
            lock (_Modules)
            {
                DeviceModelModule module;
                if (!_Modules.TryGetValue(moduleName ?? string.Empty, out module))
                {
                    module = new DeviceModelModule(moduleName ?? string.Empty, assembly);
                    _Modules[module._Name] = module;
                }
                return module;
            }
        }

        /// <summary>The module a port belongs to.</summary>
        public static DeviceModelModule Of(DynamicPortBase port)
        {
            return Get(port.ModuleName, port.GetType().Assembly);
        }

        public string Name
        {
            get { return _Name; }
        }

        /// <summary>The module's data set ([Dataset] class): created from the module assembly when the host did not create it.</summary>
        public DataObjectContainerDatasetBase Dataset
        {
            get
            {
                lock (_Sync)
                {
                    if (_Dataset == null && _Assembly != null)
                    {
                        foreach (Type type in _Assembly.GetTypes())
                        {
                            if (!type.IsAbstract && typeof(DataObjectContainerDatasetBase).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                            {
                                _Dataset = (DataObjectContainerDatasetBase)Activator.CreateInstance(type);
                                _Dataset.ModuleName = _Name;
                                break;
                            }
                        }
                    }
                    return _Dataset;
                }
            }
            internal set
            {
                lock (_Sync)
                {
                    _Dataset = value;
                }
            }
        }

        /// <summary>The module's offline data (the data set's container), or null when the module has no data set.</summary>
        public DataObjectContainerBase OfflineDataset
        {
            get
            {
                DataObjectContainerDatasetBase dataset = Dataset;
                return dataset == null ? null : dataset.DataObjectContainer;
            }
        }

        /// <summary>The module's online data set: the module's most derived HART online device model class.</summary>
        public DataObjectContainerBase OnlineDataset
        {
            get
            {
                lock (_Sync)
                {
                    if (_OnlineDataset == null && _Assembly != null)
                    {
                        Type found = null;
                        foreach (Type type in _Assembly.GetTypes())
                        {
                            if (!type.IsAbstract && typeof(HARTOnlineDeviceModelBase).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null
                                && (found == null || found.IsAssignableFrom(type)))
                            {
                                found = type;
                            }
                        }
                        if (found != null)
                        {
                            _OnlineDataset = (DataObjectContainerBase)Activator.CreateInstance(found);
                            AddOnlineContainer(_OnlineDataset as IHARTOnlineContainer);
                        }
                    }
                    return _OnlineDataset;
                }
            }
        }

        /// <summary>The way to the device (null while no ExtendedCommunicationPort of the module is connected to one).</summary>
        public IHARTTransactionChannel TransactionChannel
        {
            get { lock (_Sync) { return _TransactionChannel; } }
            set
            {
                lock (_Sync)
                {
                    _TransactionChannel = value;
                    foreach (IHARTOnlineContainer container in _OnlineContainers)
                    {
                        container.TransactionChannel = value;
                    }
                }
            }
        }

        private readonly List<DataObjectContainerBase> _OfflineSessions = new List<DataObjectContainerBase>();
        private readonly object _Synchronizing = new object();
        private bool _InSynchronization;

        /// <summary>
        /// Keeps an offline session (a port's own container) in step with the module's data set:
        /// the session takes the data set's values now, and from then on a value written in one is
        /// copied to the other (data objects matched by their path and type). Values the copy makes
        /// dependencies change are worked out on each side by its own rules.
        /// </summary>
        public void AddOfflineSession(DataObjectContainerBase session)
        {
            DataObjectContainerBase master = OfflineDataset;
            lock (_Sync)
            {
                if (session == null || master == null || ReferenceEquals(session, master) || _OfflineSessions.Contains(session))
                {
                    return;
                }
                _OfflineSessions.Add(session);
            }
            Dictionary<string, DataObjectBase> byPath = new Dictionary<string, DataObjectBase>();
            foreach (DataObjectBase dataObject in master.AllDataObjects)
            {
                if (!(dataObject is DataObjectContainerBase) && dataObject.FullName != null && !byPath.ContainsKey(dataObject.FullName))
                {
                    byPath[dataObject.FullName] = dataObject;
                }
            }
            foreach (DataObjectBase copy in session.AllDataObjects)
            {
                DataObjectBase original;
                if (copy is DataObjectContainerBase || copy.FullName == null || !byPath.TryGetValue(copy.FullName, out original) || original.GetType() != copy.GetType() || original.ValueObject == null)
                {
                    continue;
                }
                DataObjectBase from = original;
                DataObjectBase to = copy;
                Copy(from, to);
                from.ValueChanged += (sender, e) => Copy(from, to);
                to.ValueChanged += (sender, e) => Copy(to, from);
            }
        }

        private void Copy(DataObjectBase from, DataObjectBase to)
        {
            lock (_Synchronizing)
            {
                if (_InSynchronization || Equals(from.ValueObject, to.ValueObject))
                {
                    return;
                }
                _InSynchronization = true;
                try
                {
                    to.ValueObject = from.ValueObject;
                }
                catch (Exception e)
                {
                    Log.Warn(this, "Module " + _Name + ": " + to.FullName + " not synchronized: " + e.Message);
                }
                finally
                {
                    _InSynchronization = false;
                }
            }
        }

        /// <summary>Gives an online container (the master data set or a session) the module's way to the device, now and whenever it changes.</summary>
        public void AddOnlineContainer(IHARTOnlineContainer container)
        {
            if (container == null)
            {
                return;
            }
            lock (_Sync)
            {
                if (!_OnlineContainers.Contains(container))
                {
                    _OnlineContainers.Add(container);
                }
                container.TransactionChannel = _TransactionChannel;
            }
        }
    }

    /// <summary>A connection state as a CoDIA value (its BoxedValue is the EConnectionState).</summary>
    [Serializable]
    public class ConnectionStateValue : SimpleValue<EConnectionState>
    {
        public ConnectionStateValue(EConnectionState value) : base(value) { }
    }

    /// <summary>The state of a module's connection to its device, as a read-only data object whose changes can be subscribed.</summary>
    public class ConnectionStateDataObject : DataObjectBase
    {
        private EConnectionState _Value = EConnectionState.Closed;

        public ConnectionStateDataObject()
        {
            IsDeviceWritable = false;
            IsPersistent = false;
        }

        public EConnectionState Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    OnValueChanged();
                }
            }
        }

        public override object ValueObject
        {
            get { return _Value; }
            set { Value = (EConnectionState)value; }
        }

        public override CoDIAValue GetValue()
        {
            return new ConnectionStateValue(_Value);
        }

        public override void SetValue(CoDIAValue value)
        {
            throw new DataObjectValueRefusedException("The connection state is read-only");
        }
    }

    /// <summary>A read-only data object of the host's environment whose value does not change while the host runs.</summary>
    public class ConstantDataObject : DataObjectBase
    {
        private readonly CoDIAValue _Value;

        public ConstantDataObject(CoDIAValue value)
        {
            IsDeviceWritable = false;
            IsPersistent = false;
            _Value = value;
        }

        public override object ValueObject
        {
            get { return _Value.BoxedValue; }
            set { throw new DataObjectValueRefusedException(Name + " is read-only"); }
        }

        public override CoDIAValue GetValue()
        {
            return _Value;
        }

        public override void SetValue(CoDIAValue value)
        {
            throw new DataObjectValueRefusedException(Name + " is read-only");
        }
    }

    /// <summary>
    /// Whether a module communicates with its device, as a read-only boolean data object whose
    /// changes can be subscribed: true while the module's connection is open (Connected), false
    /// otherwise; it follows the module's connection state.
    /// </summary>
    public class CommunicationEnabledDataObject : DataObjectBase
    {
        private readonly ConnectionStateDataObject _ConnectionState;
        private bool _Value;

        public CommunicationEnabledDataObject(ConnectionStateDataObject connectionState)
        {
            IsDeviceWritable = false;
            IsPersistent = false;
            _ConnectionState = connectionState;
            _Value = connectionState.Value == EConnectionState.Connected;
            connectionState.ValueChanged += (sender, e) =>
            {
                bool value = _ConnectionState.Value == EConnectionState.Connected;
                if (value != _Value)
                {
                    _Value = value;
                    OnValueChanged();
                }
            };
        }

        public bool Value
        {
            get { return _Value; }
        }

        public override object ValueObject
        {
            get { return _Value; }
            set { throw new DataObjectValueRefusedException("Whether communication is enabled is read-only"); }
        }

        public override CoDIAValue GetValue()
        {
            return new BooleanValue(_Value);
        }

        public override void SetValue(CoDIAValue value)
        {
            throw new DataObjectValueRefusedException("Whether communication is enabled is read-only");
        }
    }

    /// <summary>
    /// The data set a device model module keeps in the host's project: its offline data objects
    /// (the container given to the constructor). <see cref="GetDataset"/> saves the value of every
    /// persistent data object that has one as XML (name and HART encoding in hex);
    /// <see cref="SetDataset"/> restores them.
    /// </summary>
    public abstract class DataObjectContainerDatasetBase : IModuleDataset
    {
        /// <summary>Encoding format of <see cref="GetDataset"/>: XML of name and hex value.</summary>
        public const int XmlValueEncoding = 1;

        private readonly DataObjectContainerBase _Container;
        private readonly int _DatasetId;
        private string _ModuleName;
        private DatasetModificationState _State = DatasetModificationState.DataNotModified;
        private bool _Restoring;

        protected DataObjectContainerDatasetBase(DataObjectContainerBase container, int datasetId)
        {
            _Container = container;
            _DatasetId = datasetId;
            if (_Container != null)
            {
                foreach (DataObjectBase dataObject in _Container.AllDataObjects)
                {
                    dataObject.ValueChanged += OnValueChanged;
                }
            }
        }

        public event DatasetModificationStateChanged DatasetModificationStateChanged;

        /// <summary>The data objects of the data set.</summary>
        public DataObjectContainerBase DataObjectContainer
        {
            get { return _Container; }
        }

        public int DatasetId
        {
            get { return _DatasetId; }
        }

        public string ModuleName
        {
            get { return _ModuleName; }
            internal set { _ModuleName = value; }
        }

        public string ApplicationId { get; private set; }

        public int ApplicationInstanceId { get; private set; }

        public DatasetModificationState ModificationState
        {
            get { return _State; }
        }

        /// <summary>The host names the module; the module's ports then share this data set.</summary>
        public void Initialize(string moduleName)
        {
            _ModuleName = moduleName;
            DeviceModelModule.Get(moduleName, GetType().Assembly).Dataset = this;
        }

        public void SetApplicationIdentification(string applicationId, int applicationInstanceId)
        {
            ApplicationId = applicationId;
            ApplicationInstanceId = applicationInstanceId;
        }

        public byte[] GetDataset(out int datasetId, out int dataEncodingVersion, out int dataEncodingFormat)
        {
            datasetId = _DatasetId;
            dataEncodingVersion = 1;
            dataEncodingFormat = XmlValueEncoding;
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Dataset");
            document.AppendChild(root);
            if (_Container != null)
            {
                foreach (DataObjectBase dataObject in _Container.AllDataObjects)
                {
                    if (!dataObject.IsPersistent || dataObject is DataObjectContainerBase || dataObject.ValueObject == null)
                    {
                        continue;
                    }
                    byte[] bytes;
                    try
                    {
                        bytes = dataObject.ToBytes();
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (bytes == null || bytes.Length == 0)
                    {
                        continue;
                    }
                    XmlElement value = document.CreateElement("Value");
                    value.SetAttribute("Name", dataObject.Name);
                    value.SetAttribute("Data", ToHex(bytes));
                    root.AppendChild(value);
                }
            }
            using (MemoryStream stream = new MemoryStream())
            {
                document.Save(stream);
                SetState(DatasetModificationState.DataNotModified);
                return stream.ToArray();
            }
        }

        public void SetDataset(byte[] data, int dataEncodingVersion, int dataEncodingFormat, bool isPersistent)
        {
            if (data == null || data.Length == 0 || _Container == null)
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            using (MemoryStream stream = new MemoryStream(data))
            {
                document.Load(stream);
            }
            _Restoring = true;
            try
            {
                foreach (XmlElement value in document.SelectNodes("/Dataset/Value"))
                {
                    DataObjectBase dataObject = _Container.GetDataObject(value.GetAttribute("Name"));
                    if (dataObject == null)
                    {
                        Log.Warn(this, "Data set: unknown data object " + value.GetAttribute("Name"));
                        continue;
                    }
                    try
                    {
                        dataObject.FromBytes(FromHex(value.GetAttribute("Data")));
                    }
                    catch (Exception e)
                    {
                        Log.Warn(this, "Data set: value of " + dataObject.Name + " not restored: " + e.Message);
                    }
                }
            }
            finally
            {
                _Restoring = false;
            }
            SetState(isPersistent ? DatasetModificationState.DataNotModified : DatasetModificationState.DataModified);
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            if (!_Restoring)
            {
                SetState(DatasetModificationState.DataModified);
            }
        }

        private void SetState(DatasetModificationState state)
        {
            if (_State == state)
            {
                return;
            }
            _State = state;
            DatasetModificationStateChanged handler = DatasetModificationStateChanged;
            if (handler != null)
            {
                handler(state);
            }
        }

        internal static string ToHex(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in data)
            {
                text.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }

        internal static byte[] FromHex(string text)
        {
            text = text ?? string.Empty;
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return bytes;
        }
    }

    /// <summary>Runs <c>count</c> asynchronous steps one after the other without growing the stack when steps finish at once.</summary>
    internal sealed class StepLoop
    {
        private readonly object _Sync = new object();
        private readonly int _Count;
        private readonly Func<bool> _Stop;
        private readonly Action<int, Action> _Step;
        private readonly Action _Finished;
        private int _Index;
        private bool _InCall;
        private bool _DoneInCall;

        private StepLoop(int count, Func<bool> stop, Action<int, Action> step, Action finished)
        {
            _Count = count;
            _Stop = stop;
            _Step = step;
            _Finished = finished;
        }

        /// <summary>Calls <paramref name="step"/>(i, next) for i = 0..count-1 (each after the previous called next), then <paramref name="finished"/>; <paramref name="stop"/> ends the loop early.</summary>
        public static void Run(int count, Func<bool> stop, Action<int, Action> step, Action finished)
        {
            new StepLoop(count, stop, step, finished).Next();
        }

        private void Next()
        {
            while (true)
            {
                int index;
                lock (_Sync)
                {
                    index = _Index;
                }
                if (index >= _Count || (_Stop != null && _Stop()))
                {
                    _Finished();
                    return;
                }
                lock (_Sync)
                {
                    _InCall = true;
                    _DoneInCall = false;
                }
                _Step(index, () =>
                {
                    bool continueHere;
                    lock (_Sync)
                    {
                        _Index = index + 1;
                        continueHere = !_InCall;
                        if (_InCall)
                        {
                            _DoneInCall = true;
                        }
                    }
                    if (continueHere)
                    {
                        Next();
                    }
                });
                bool doneInCall;
                lock (_Sync)
                {
                    _InCall = false;
                    doneInCall = _DoneInCall;
                }
                if (!doneInCall)
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The data access service of a device model port for one client: reads and writes the data
    /// objects of a container by name (DataObjectReferenceValue). Online (the container's values
    /// live in the device) every data object with a HART number is read from and written to the
    /// device; others, and all offline ones, stay in memory. Writes check the data object's
    /// constraints. In Transaction access mode writes wait for Commit (Rollback drops them); in
    /// ReadOnly mode they are refused. A read answers per data object (its RequestResult); a write
    /// stops at the first refused value and answers with the client references written before it.
    /// </summary>
    public class DataObjectAccessServer : IDataAccessServer
    {
        private readonly Func<DataObjectContainerBase> _Container;
        private readonly DeviceModelModule _Module;
        private readonly IDataAccessClient _Client;
        private readonly Action<DataReference[]> _Changed;
        private readonly List<WriteRequestData> _Staged = new List<WriteRequestData>();
        private DataAccessMode _AccessMode = DataAccessMode.Direct;

        /// <param name="container">The container served (asked for on each request).</param>
        /// <param name="module">The module whose connection state is served too (may be null).</param>
        /// <param name="client">The client the responses go to.</param>
        /// <param name="changed">Told which data objects were written (may be null).</param>
        public DataObjectAccessServer(Func<DataObjectContainerBase> container, DeviceModelModule module, IDataAccessClient client, Action<DataReference[]> changed)
        {
            _Container = container;
            _Module = module;
            _Client = client;
            _Changed = changed;
        }

        public DataAccessMode AccessMode
        {
            get { return _AccessMode; }
        }

        public void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
        {
            DataReference[] references = dataReferences ?? new DataReference[0];
            ReadResponseData[] results = new ReadResponseData[references.Length];
            DataObjectContainerBase container = _Container();
            StepLoop.Run(references.Length, null, (i, next) =>
            {
                DataReference reference = references[i];
                DataObjectBase dataObject = Resolve(container, _Module, reference == null ? null : reference.DataObjectReference);
                int clientReference = reference == null ? 0 : reference.ClientReference;
                CoDIAValue attributeValue = dataObject == null ? ReadAttribute(container, _Module, reference == null ? null : reference.DataObjectReference) : null;
                if (attributeValue != null)
                {
                    results[i] = new ReadResponseData(null, clientReference, attributeValue);
                    next();
                    return;
                }
                if (dataObject == null)
                {
                    results[i] = Failed(clientReference, new CoDIAException("Unknown data object " + (reference == null ? "(null)" : Convert.ToString(reference.DataObjectReference))));
                    next();
                    return;
                }
                WriteRequestData staged = FindStaged(reference.DataObjectReference);
                if (staged != null)
                {
                    results[i] = new ReadResponseData(Flags(dataObject, true), clientReference, staged.Value);
                    next();
                    return;
                }
                IHARTOnlineContainer online = container as IHARTOnlineContainer;
                if (online == null || !HARTDataObjectAccess.IsDeviceParameter(dataObject))
                {
                    results[i] = Read(dataObject, clientReference, CoDIAException.Success);
                    next();
                    return;
                }
                online.ReadFromDevice(dataObject, result =>
                {
                    results[i] = Read(dataObject, clientReference, result);
                    next();
                });
            }, () => _Client.ReadDataObjectsResponse(requestId, CoDIAException.Success, results));
        }

        public void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas)
        {
            WriteRequestData[] writes = writeRequestDatas ?? new WriteRequestData[0];
            if (_AccessMode == DataAccessMode.ReadOnly)
            {
                _Client.WriteDataObjectsResponse(requestId, new CoDIAException("The data set is open read-only"), new int[0]);
                return;
            }
            if (_AccessMode == DataAccessMode.Transaction)
            {
                DataObjectContainerBase container = _Container();
                List<int> accepted = new List<int>();
                foreach (WriteRequestData write in writes)
                {
                    if (write == null || Resolve(container, _Module, write.DataObjectReference) == null)
                    {
                        _Client.WriteDataObjectsResponse(requestId, new CoDIAException("Unknown data object " + (write == null ? "(null)" : Convert.ToString(write.DataObjectReference))), accepted.ToArray());
                        return;
                    }
                    _Staged.RemoveAll(staged => staged.DataObjectReference.Equals(write.DataObjectReference));
                    _Staged.Add(write);
                    accepted.Add(write.ClientReference);
                }
                _Client.WriteDataObjectsResponse(requestId, CoDIAException.Success, accepted.ToArray());
                return;
            }
            Write(writes, (result, written) => _Client.WriteDataObjectsResponse(requestId, result, written));
        }

        public void SetAccessModeRequest(int requestId, DataAccessMode accessMode)
        {
            if (accessMode != DataAccessMode.Transaction)
            {
                _Staged.Clear();
            }
            _AccessMode = accessMode;
            _Client.SetAccessModeResponse(requestId, CoDIAException.Success);
        }

        public void CommitRequest(int requestId)
        {
            WriteRequestData[] staged = _Staged.ToArray();
            _Staged.Clear();
            Write(staged, (result, written) => _Client.CommitResponse(requestId, result));
        }

        public void RollbackRequest(int requestId)
        {
            _Staged.Clear();
            _Client.RollbackResponse(requestId, CoDIAException.Success);
        }

        public void FreezeRequest(int requestId)
        {
            _Client.FreezeResponse(requestId, CoDIAException.Success);
        }

        private void Write(WriteRequestData[] writes, Action<CoDIAException, int[]> done)
        {
            DataObjectContainerBase container = _Container();
            IHARTOnlineContainer online = container as IHARTOnlineContainer;
            List<int> written = new List<int>();
            List<DataReference> changed = new List<DataReference>();
            CoDIAException failure = null;
            StepLoop.Run(writes.Length, () => failure != null, (i, next) =>
            {
                WriteRequestData write = writes[i];
                DataObjectBase dataObject = write == null ? null : Resolve(container, _Module, write.DataObjectReference);
                if (dataObject == null)
                {
                    failure = new CoDIAException("Unknown data object " + (write == null ? "(null)" : Convert.ToString(write.DataObjectReference)));
                    next();
                    return;
                }
                Action<CoDIAException> finished = result =>
                {
                    if (result == null || result.IsSuccessful())
                    {
                        written.Add(write.ClientReference);
                        changed.Add(new DataReference(write.DataObjectReference, write.ClientReference));
                    }
                    else
                    {
                        failure = result;
                    }
                    next();
                };
                if (online != null)
                {
                    online.WriteToDevice(dataObject, write.Value, finished);
                    return;
                }
                CoDIAException outcome = CoDIAException.Success;
                try
                {
                    dataObject.SetValue(write.Value);
                }
                catch (Exception e)
                {
                    outcome = CoDIAException.FromException(e);
                }
                finished(outcome);
            }, () =>
            {
                if (changed.Count > 0 && _Changed != null)
                {
                    _Changed(changed.ToArray());
                }
                done(failure ?? CoDIAException.Success, written.ToArray());
            });
        }

        private WriteRequestData FindStaged(DataObjectReferenceValue reference)
        {
            if (reference == null)
            {
                return null;
            }
            return _Staged.Find(staged => reference.Equals(staged.DataObjectReference));
        }

        /// <summary>
        /// The data object a reference names in <paramref name="container"/> (by its path, then by
        /// its last segment); "CommunicationInformation.ConnectionState" names the module's connection state.
        /// </summary>
        public static DataObjectBase Resolve(DataObjectContainerBase container, DeviceModelModule module, DataObjectReferenceValue reference)
        {
            if (reference != null && module != null && reference.ToString() == DeviceModelModule.ConnectionStateReference)
            {
                return module.ConnectionState;
            }
            if (reference != null && module != null && reference.ToString() == DeviceModelModule.CommunicationEnabledReference)
            {
                return module.CommunicationEnabled;
            }
            if (reference != null && module != null && reference.ToString() == DeviceModelModule.ModalDialogsAllowedReference)
            {
                return module.ModalDialogsAllowed;
            }
            if (container == null || reference == null)
            {
                return null;
            }
            DataObjectBase dataObject = container.GetDataObject(reference);
            if (dataObject == null && reference.Value.Length > 1)
            {
                dataObject = container.GetDataObject(reference.Value[reference.Value.Length - 1]);
            }
            return dataObject;
        }

        /// <summary>
        /// An attribute read as "Name.Attribute": Label, Unit (texts), DisplayFormat, Type (the variable
        /// type of a number, else the full name of the data object's type), Validity (true when the value can be read) or
        /// EDDEnumerationlist (the enumeration or bit enumeration list of an enumerated data
        /// object); null for anything else.
        /// </summary>
        public static CoDIAValue ReadAttribute(DataObjectContainerBase container, DeviceModelModule module, DataObjectReferenceValue reference)
        {
            string name = reference == null ? null : reference.ToString();
            int dot = name == null ? -1 : name.LastIndexOf('.');
            DataObjectBase owner = dot <= 0 ? null : Resolve(container, module, new DataObjectReferenceValue(name.Substring(0, dot).Split('.')));
            if (owner == null)
            {
                return null;
            }
            switch (name.Substring(dot + 1))
            {
                case "Label":
                    return owner.LabelText != null ? new LocalizedStringValue(owner.LabelText)
                        : new LocalizedStringValue(string.Empty, owner.Name, string.Empty, owner.Label ?? owner.Name, null);
                case "Unit":
                    return new LocalizedStringValue(owner.Unit ?? string.Empty);
                case "DisplayFormat":
                    return new StringValue(owner.DisplayFormat ?? string.Empty);
                case "Type":
                    return CoDIA.Extension.EDDDataTypes.VariableType.VariableTypeName.Of(owner);
                case "Validity":
                    return new BooleanValue(owner.IsDeviceReadable);
                case "Range":
                    // the data object's valid range (none: an empty list)
                    return new NumericRangeListValue(owner.MinValue == null || owner.MaxValue == null ? new NumericRange[0]
                        : new[] { new NumericRange(new DoubleValue(Convert.ToDouble(owner.MinValue)), new DoubleValue(Convert.ToDouble(owner.MaxValue))) });
                case "EDDEnumerationlist":
                    if (owner is CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDEnumeratedDataObject)
                    {
                        return ((CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDEnumeratedDataObject)owner).EnumList;
                    }
                    if (owner is CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDBitEnumeratedDataObject)
                    {
                        return ((CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDBitEnumeratedDataObject)owner).BitEnumList;
                    }
                    return null;
                default:
                    return null;
            }
        }

        internal static ReadResponseData Read(DataObjectBase dataObject, int clientReference, CoDIAException result)
        {
            if (result != null && !result.IsSuccessful())
            {
                return new ReadResponseData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.IsInvalid), clientReference, null, result);
            }
            return new ReadResponseData(Flags(dataObject, false), clientReference, dataObject.GetValue(), CoDIAException.Success);
        }

        private static ReadResponseData Failed(int clientReference, CoDIAException result)
        {
            return new ReadResponseData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.IsInvalid), clientReference, null, result);
        }

        internal static IBasicDataObjectFlagsValue Flags(DataObjectBase dataObject, bool modified)
        {
            EBasicDataObjectFlags flags = EBasicDataObjectFlags.None;
            if (!dataObject.IsDeviceWritable)
            {
                flags |= EBasicDataObjectFlags.IsReadOnly;
            }
            if (HARTDataObjectAccess.IsDeviceParameter(dataObject) && HARTDataObjectAccess.IsDynamic(dataObject))
            {
                flags |= EBasicDataObjectFlags.IsDynamic;
            }
            if (modified)
            {
                flags |= EBasicDataObjectFlags.IsModified;
            }
            return new BasicDataObjectFlagsValue(flags);
        }
    }

    /// <summary>
    /// The subscription service of a device model port for one client: a subscription watches its
    /// data objects and publishes each new value (PublishNotification) as it changes; a
    /// PublishRequest answers with all current values, read from the device first when online.
    /// Unknown data objects are left out of the subscription (and of the client references in the
    /// response).
    /// </summary>
    public class DataObjectSubscriptionServer : IBaseSubscriptionServer
    {
        private static int _LastSubscriptionId;

        private sealed class Subscription
        {
            public int Id;
            public readonly List<KeyValuePair<DataObjectBase, int>> Items = new List<KeyValuePair<DataObjectBase, int>>();
            public readonly List<EventHandler> Handlers = new List<EventHandler>();
        }

        private readonly Func<DataObjectContainerBase> _Container;
        private readonly DeviceModelModule _Module;
        private readonly IBaseSubscriptionClient _Client;
        private readonly Dictionary<int, Subscription> _Subscriptions = new Dictionary<int, Subscription>();

        public DataObjectSubscriptionServer(Func<DataObjectContainerBase> container, DeviceModelModule module, IBaseSubscriptionClient client)
        {
            _Container = container;
            _Module = module;
            _Client = client;
        }

        public void SubscribeRequest(int requestId, DataReference[] dataObjects)
        {
            DataObjectContainerBase container = _Container();
            Subscription subscription = new Subscription();
            subscription.Id = System.Threading.Interlocked.Increment(ref _LastSubscriptionId);
            List<int> clientReferences = new List<int>();
            foreach (DataReference reference in dataObjects ?? new DataReference[0])
            {
                DataObjectBase dataObject = reference == null ? null : DataObjectAccessServer.Resolve(container, _Module, reference.DataObjectReference);
                if (dataObject == null)
                {
                    continue;
                }
                int clientReference = reference.ClientReference;
                subscription.Items.Add(new KeyValuePair<DataObjectBase, int>(dataObject, clientReference));
                clientReferences.Add(clientReference);
                int subscriptionId = subscription.Id;
                EventHandler handler = (sender, e) => _Client.PublishNotification(subscriptionId, new SubscriptionData[] { Data(dataObject, clientReference, CoDIAException.Success, true) });
                subscription.Handlers.Add(handler);
                dataObject.ValueChanged += handler;
            }
            lock (_Subscriptions)
            {
                _Subscriptions[subscription.Id] = subscription;
            }
            _Client.SubscribeResponse(requestId, CoDIAException.Success, clientReferences.ToArray(), subscription.Id);
        }

        public void UnsubscribeRequest(int requestId, int subscriptionId)
        {
            Subscription subscription;
            lock (_Subscriptions)
            {
                if (_Subscriptions.TryGetValue(subscriptionId, out subscription))
                {
                    _Subscriptions.Remove(subscriptionId);
                }
            }
            if (subscription == null)
            {
                _Client.UnsubscribeResponse(requestId, new CoDIAException("Unknown subscription " + subscriptionId));
                return;
            }
            for (int i = 0; i < subscription.Items.Count; i++)
            {
                subscription.Items[i].Key.ValueChanged -= subscription.Handlers[i];
            }
            _Client.UnsubscribeResponse(requestId, CoDIAException.Success);
        }

        public void PublishRequest(int requestId, int subscriptionId)
        {
            Subscription subscription;
            lock (_Subscriptions)
            {
                _Subscriptions.TryGetValue(subscriptionId, out subscription);
            }
            if (subscription == null)
            {
                _Client.PublishResponse(requestId, new CoDIAException("Unknown subscription " + subscriptionId), subscriptionId, new SubscriptionData[0]);
                return;
            }
            IHARTOnlineContainer online = _Container() as IHARTOnlineContainer;
            SubscriptionData[] data = new SubscriptionData[subscription.Items.Count];
            StepLoop.Run(data.Length, null, (i, next) =>
            {
                DataObjectBase dataObject = subscription.Items[i].Key;
                int clientReference = subscription.Items[i].Value;
                if (online == null || !HARTDataObjectAccess.IsDeviceParameter(dataObject))
                {
                    data[i] = Data(dataObject, clientReference, CoDIAException.Success, false);
                    next();
                    return;
                }
                online.ReadFromDevice(dataObject, result =>
                {
                    data[i] = Data(dataObject, clientReference, result, false);
                    next();
                });
            }, () => _Client.PublishResponse(requestId, CoDIAException.Success, subscriptionId, data));
        }

        private static SubscriptionData Data(DataObjectBase dataObject, int clientReference, CoDIAException result, bool changed)
        {
            bool valid = result == null || result.IsSuccessful();
            IBasicDataObjectFlagsValue flags = valid ? DataObjectAccessServer.Flags(dataObject, false) : new BasicDataObjectFlagsValue(EBasicDataObjectFlags.IsInvalid);
            return new SubscriptionData(flags, clientReference, valid ? dataObject.GetValue() : null, valid, changed);
        }
    }

    /// <summary>
    /// Base of the ports of a device model module. It answers the host's activation and
    /// deactivation by running the port's activation or deactivation sequence, hands out the
    /// clients of the required "DataSync" service and tells that service about written data.
    /// </summary>
    public abstract class DeviceModelPortBase : DynamicPortBase
    {
        private IDataSynchronizationServer _DataSynchronizationServer;
        private readonly DataSynchronizationClient _DataSynchronizationClient = new DataSynchronizationClient();

        protected DeviceModelPortBase(bool supportLockDataset)
            : base(supportLockDataset)
        {
            PortConnectClient.PortActivateRequest += requestId => ChangeState(requestId, true);
            PortConnectClient.PortDeactivateRequest += requestId => ChangeState(requestId, false);
        }

        /// <summary>The module this port belongs to.</summary>
        public DeviceModelModule Module
        {
            get { return DeviceModelModule.Of(this); }
        }

        /// <summary>True between a successful activation and the next deactivation.</summary>
        public bool IsActive { get; private set; }

        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            if (requestedService == typeof(IDataSynchronizationServer))
            {
                return _DataSynchronizationClient;
            }
            return base.GetServiceClient(portAliasName, requestedService);
        }

        protected override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            _DataSynchronizationServer = requiredServices.GetService("DataSync", typeof(IDataSynchronizationServer), true) as IDataSynchronizationServer;
            base.InitializeServicesInternal(requiredServices);
        }

        /// <summary>Tells the host's "DataSync" service (when connected) that data objects of the module were written.</summary>
        protected void NotifyDataChanged(DataReference[] changed)
        {
            IDataSynchronizationServer server = _DataSynchronizationServer;
            if (server != null && changed != null && changed.Length > 0)
            {
                server.DataChangedRequest(CoRoutine.NewRequestIdentifier(), ModuleName, changed);
            }
        }

        /// <summary>Runs the port's activation sequence (into <paramref name="context"/>).</summary>
        protected abstract void RunActivationSequence(SequenceContext context);

        /// <summary>Runs the port's deactivation sequence (into <paramref name="context"/>).</summary>
        protected abstract void RunDeactivationSequence(SequenceContext context);

        /// <summary>Work before the activation sequence (calls <paramref name="done"/> with its result).</summary>
        protected virtual void BeforeActivation(Action<CoDIAException> done)
        {
            done(CoDIAException.Success);
        }

        /// <summary>Work after the deactivation sequence.</summary>
        protected virtual void AfterDeactivation()
        {
        }

        private void ChangeState(int requestId, bool activate)
        {
            if (!activate)
            {
                RunStateSequence(requestId, false);
                return;
            }
            BeforeActivation(result =>
            {
                if (result != null && !result.IsSuccessful())
                {
                    Log.Warn(this, "Port " + PortName + " not activated: " + result.Message);
                    PortConnectClient.PortActivateResponse(requestId, result);
                    return;
                }
                RunStateSequence(requestId, true);
            });
        }

        private void RunStateSequence(int requestId, bool activate)
        {
            SequenceContext context = new SequenceContext(PortName + (activate ? ".Activate" : ".Deactivate"));
            context.ContextInformation.SequenceFunction = StateSequence;
            CoRoutine.ExecuteSequence(context, requestId, activate);
        }

        private void StateSequence(SequenceContext context)
        {
            int requestId = (int)context.SequenceParameters[0];
            bool activate = (bool)context.SequenceParameters[1];
            CoDIAException result = null;
            if (context.ExecutionPosition == 0)
            {
                try
                {
                    SequenceContext child = context.NewChild();
                    if (activate)
                    {
                        RunActivationSequence(child);
                    }
                    else
                    {
                        RunDeactivationSequence(child);
                    }
                }
                catch (Exception e)
                {
                    result = CoDIAException.FromException(e);
                }
                if (result == null && context.WaitForResponse(1))
                {
                    return;
                }
            }
            if (result == null)
            {
                result = context.ExecutionResult.Result.ResponseCode;
            }
            if (activate)
            {
                IsActive = result.IsSuccessful();
                PortConnectClient.PortActivateResponse(requestId, result);
            }
            else
            {
                IsActive = false;
                AfterDeactivation();
                PortConnectClient.PortDeactivateResponse(requestId, result);
            }
        }

        private sealed class DataSynchronizationClient : ServiceBase, IDataSynchronizationClient
        {
            public void DataChangedResponse(int requestId, CoDIAException result)
            {
                if (result != null && !result.IsSuccessful())
                {
                    Log.Warn(this, "DataSync: " + result.Message);
                }
            }
        }
    }

    /// <summary>
    /// Base of a device model port that serves data access and subscription on its data objects
    /// (the session given to the constructor, or one of the module's data sets).
    /// </summary>
    public abstract class DataAccessServerPortBase : DeviceModelPortBase
    {
        protected readonly DataObjectContainerBase _Session;

        protected DataAccessServerPortBase(bool supportLockDataset, DataObjectContainerBase session)
            : base(supportLockDataset)
        {
            _Session = session;
        }

        /// <summary>The data objects the port serves.</summary>
        public abstract DataObjectContainerBase DataObjectContainer { get; }

        public IDataAccessServer GetService(IDataAccessClient client)
        {
            return new DataObjectAccessServer(() => DataObjectContainer, Module, client, NotifyDataChanged);
        }

        public IBaseSubscriptionServer GetService(IBaseSubscriptionClient client)
        {
            return new DataObjectSubscriptionServer(() => DataObjectContainer, Module, client);
        }
    }

    /// <summary>
    /// Base of a device model port that serves the module's data online: data access and
    /// subscription on the module's online data set (or the session given), whose data objects
    /// with a HART number are read from and written to the device through the module's
    /// ExtendedCommunicationPort.
    /// </summary>
    public abstract class DataAccessServerOnlinePortBase : DataAccessServerPortBase
    {
        protected DataAccessServerOnlinePortBase(bool supportLockDataset)
            : this(supportLockDataset, null)
        {
        }

        protected DataAccessServerOnlinePortBase(bool supportLockDataset, DataObjectContainerBase session)
            : base(supportLockDataset, session)
        {
        }

        /// <summary>The data objects the port serves: its session, else the module's online data set.</summary>
        public override DataObjectContainerBase DataObjectContainer
        {
            get
            {
                if (_Session != null)
                {
                    Module.AddOnlineContainer(_Session as IHARTOnlineContainer);
                    return _Session;
                }
                return Module.OnlineDataset;
            }
        }

        protected abstract void Sequence_ActivateOnlinePort(SequenceContext context);

        protected abstract void Sequence_DeactivateOnlinePort(SequenceContext context);

        protected override void RunActivationSequence(SequenceContext context)
        {
            Sequence_ActivateOnlinePort(context);
        }

        protected override void RunDeactivationSequence(SequenceContext context)
        {
            Sequence_DeactivateOnlinePort(context);
        }
    }

    /// <summary>
    /// Base of a device model port that serves data offline: data access and subscription on the
    /// session given to the constructor, else on the module's data set; values stay in memory.
    /// </summary>
    public abstract class DataAccessServerOfflinePortBase : DataAccessServerPortBase
    {
        protected DataAccessServerOfflinePortBase(bool supportLockDataset)
            : this(supportLockDataset, null)
        {
        }

        protected DataAccessServerOfflinePortBase(bool supportLockDataset, DataObjectContainerBase session)
            : base(supportLockDataset, session)
        {
        }

        /// <summary>The data objects the port serves: its session (kept in step with the module's data set), else the module's data set.</summary>
        public override DataObjectContainerBase DataObjectContainer
        {
            get
            {
                if (_Session != null)
                {
                    Module.AddOfflineSession(_Session);
                    return _Session;
                }
                return Module.OfflineDataset;
            }
        }

        protected abstract void Sequence_ActivateOfflinePort(SequenceContext context);

        protected abstract void Sequence_DeactivateOfflinePort(SequenceContext context);

        protected override void RunActivationSequence(SequenceContext context)
        {
            if (_Session != null)
            {
                Module.AddOfflineSession(_Session);
            }
            Sequence_ActivateOfflinePort(context);
        }

        protected override void RunDeactivationSequence(SequenceContext context)
        {
            Sequence_DeactivateOfflinePort(context);
        }
    }

    /// <summary>
    /// Base of a device model's ExtendedCommunicationPort: the module's way to the device. It
    /// takes the transaction server of its required "ExtendedCommunication" service (the device),
    /// opens a connection to it when activated (closes it when deactivated) and gives the module
    /// the HART transaction channel its online data objects are read and written through. To its
    /// own clients it provides
    /// <list type="bullet">
    /// <item>transactions (ITransactionManagementServer): every request is passed on to the device
    /// and its answer back to the client;</item>
    /// <item>parameter-block transfer (IParameterBlockDataTransferServer): a block of online data
    /// objects read or written in one transfer, with progress notifications and cancel;</item>
    /// <item>data access (IDataAccessServer) on the module's online data set.</item>
    /// </list>
    /// </summary>
    public abstract class ExtendedCommunicationPortBase : DeviceModelPortBase, IHARTTransactionChannel
    {
        /// <summary>Alias of the required service that reaches the device.</summary>
        public const string ExtendedCommunicationAlias = "ExtendedCommunication";

        private readonly object _Sync = new object();
        private readonly DeviceLink _Link;
        private readonly List<ITransactionManagementClient> _Registered = new List<ITransactionManagementClient>();
        private ITransactionManagementServer _Device;
        private ConnectionHandle _Connection;
        private bool _Opening;
        private readonly List<Action<CoDIAException>> _WaitingForConnection = new List<Action<CoDIAException>>();

        protected ExtendedCommunicationPortBase(bool supportLockDataset)
            : base(supportLockDataset)
        {
            _Link = new DeviceLink(this);
        }

        /// <summary>The device's transaction server (null when the host connected none).</summary>
        public ITransactionManagementServer DeviceServer
        {
            get { return _Device; }
        }

        /// <summary>The port's own connection to the device (null while closed).</summary>
        public ConnectionHandle Connection
        {
            get { lock (_Sync) { return _Connection; } }
        }

        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            if (requestedService == typeof(ITransactionManagementServer))
            {
                return _Link;
            }
            return base.GetServiceClient(portAliasName, requestedService);
        }

        protected override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            _Device = requiredServices.GetService(ExtendedCommunicationAlias, typeof(ITransactionManagementServer)) as ITransactionManagementServer;
            Module.TransactionChannel = this;
            base.InitializeServicesInternal(requiredServices);
        }

        public ITransactionManagementServer GetService(ITransactionManagementClient client)
        {
            return new TransactionRelay(this, client);
        }

        public IParameterBlockDataTransferServer GetService(IParameterBlockDataTransferClient client)
        {
            return new BlockDataTransferServer(this, client);
        }

        public IDataAccessServer GetService(IDataAccessClient client)
        {
            return new DataObjectAccessServer(() => Module.OnlineDataset, Module, client, NotifyDataChanged);
        }

        protected abstract void Sequence_ActivateOnlinePort(SequenceContext context);

        protected abstract void Sequence_DeactivateOnlinePort(SequenceContext context);

        protected override void RunActivationSequence(SequenceContext context)
        {
            Sequence_ActivateOnlinePort(context);
        }

        protected override void RunDeactivationSequence(SequenceContext context)
        {
            Sequence_DeactivateOnlinePort(context);
        }

        /// <summary>Opens the connection to the device before the activation sequence (no device connected: logged, the port still runs).</summary>
        protected override void BeforeActivation(Action<CoDIAException> done)
        {
            if (_Device == null)
            {
                Log.Warn(this, "Port " + PortName + ": no device on \"" + ExtendedCommunicationAlias + "\"; online access will fail.");
                done(CoDIAException.Success);
                return;
            }
            EnsureConnection(done);
        }

        protected override void AfterDeactivation()
        {
            ConnectionHandle connection;
            lock (_Sync)
            {
                connection = _Connection;
                _Connection = null;
            }
            if (_Device != null && connection != null)
            {
                Module.ConnectionState.Value = EConnectionState.Closing;
                _Device.CloseConnectionRequest(_Link.Expect(response => Module.ConnectionState.Value = EConnectionState.Closed), connection);
            }
        }

        private void EnsureConnection(Action<CoDIAException> done)
        {
            bool open;
            lock (_Sync)
            {
                open = _Connection != null;
                if (!open)
                {
                    _WaitingForConnection.Add(done);
                    if (_Opening)
                    {
                        return;
                    }
                    _Opening = true;
                }
            }
            if (!open)
            {
                Module.ConnectionState.Value = EConnectionState.Connecting;
            }
            if (open)
            {
                done(CoDIAException.Success);
                return;
            }
            if (_Device == null)
            {
                Opened(new CoDIAException("No device connected to " + PortName + " (\"" + ExtendedCommunicationAlias + "\")"), null);
                return;
            }
            _Device.OpenConnectionRequest(_Link.Expect(response => Opened(response.Result, response.Handle)));
        }

        private void Opened(CoDIAException result, ConnectionHandle handle)
        {
            Action<CoDIAException>[] waiting;
            lock (_Sync)
            {
                _Opening = false;
                if (result == null || result.IsSuccessful())
                {
                    _Connection = handle;
                }
                waiting = _WaitingForConnection.ToArray();
                _WaitingForConnection.Clear();
            }
            Module.ConnectionState.Value = result == null || result.IsSuccessful() ? EConnectionState.Connected : EConnectionState.Closed;
            foreach (Action<CoDIAException> done in waiting)
            {
                done(result ?? CoDIAException.Success);
            }
        }

        /// <summary>Executes HART transactions on the port's own connection (opened first when needed).</summary>
        public void ExecuteTransactions(HartTransactionRequest[] requests, HARTTransactionCallback callback)
        {
            EnsureConnection(result =>
            {
                if (!result.IsSuccessful())
                {
                    callback(result, null);
                    return;
                }
                ConnectionHandle connection = Connection;
                _Device.ExecuteTransactionsRequest(_Link.Expect(response =>
                {
                    HartTransactionResponse[] responses = null;
                    if (response.Responses != null)
                    {
                        responses = new HartTransactionResponse[response.Responses.Length];
                        for (int i = 0; i < responses.Length; i++)
                        {
                            responses[i] = response.Responses[i] as HartTransactionResponse;
                        }
                    }
                    if (response.Result != null && !response.Result.IsSuccessful() && connection != null && connection.Equals(Connection))
                    {
                        lock (_Sync)
                        {
                            _Connection = null;
                        }
                        Module.ConnectionState.Value = EConnectionState.Closed;
                    }
                    callback(response.Result ?? CoDIAException.Success, responses);
                }), connection, null, requests);
            });
        }

        private void Broadcast(Action<ITransactionManagementClient> notification)
        {
            ITransactionManagementClient[] clients;
            lock (_Sync)
            {
                clients = _Registered.ToArray();
            }
            foreach (ITransactionManagementClient client in clients)
            {
                notification(client);
            }
        }

        /// <summary>One answer of the device.</summary>
        private sealed class DeviceResponse
        {
            public CoDIAException Result;
            public ConnectionHandle Handle;
            public string LockReference;
            public TransactionResponseBase[] Responses;
            public object Parameters;
        }

        /// <summary>The port's client of the device: each answer goes to the callback registered under its request id; notifications go to the port's registered clients.</summary>
        private sealed class DeviceLink : ServiceBase, ITransactionManagementClient
        {
            private readonly ExtendedCommunicationPortBase _Port;
            private readonly Dictionary<int, Action<DeviceResponse>> _Pending = new Dictionary<int, Action<DeviceResponse>>();

            public DeviceLink(ExtendedCommunicationPortBase port)
            {
                _Port = port;
            }

            /// <summary>A new request id whose answer goes to <paramref name="callback"/>.</summary>
            public int Expect(Action<DeviceResponse> callback)
            {
                int requestId = CoRoutine.NewRequestIdentifier();
                lock (_Pending)
                {
                    _Pending[requestId] = callback;
                }
                return requestId;
            }

            private void Answer(int requestId, DeviceResponse response)
            {
                Action<DeviceResponse> callback;
                lock (_Pending)
                {
                    if (!_Pending.TryGetValue(requestId, out callback))
                    {
                        Log.Warn(_Port, "Device answer to unknown request " + requestId);
                        return;
                    }
                    _Pending.Remove(requestId);
                }
                callback(response);
            }

            public void OpenConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, CommunicationManagementService.OpenResponseParameters parameters)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle, Parameters = parameters });
            }

            public void CloseConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.CloseResponseParameters parameters)
            {
                Answer(requestId, new DeviceResponse { Result = result, Parameters = parameters });
            }

            public void AbortConnectionResponse(int requestId, CoDIAException result, CommunicationManagementService.AbortResponseParameters parameters)
            {
                Answer(requestId, new DeviceResponse { Result = result, Parameters = parameters });
            }

            public void LockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle, string lockReference)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle, LockReference = lockReference });
            }

            public void UnlockConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle });
            }

            public void ProtectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle });
            }

            public void UnprotectConnectionResponse(int requestId, CoDIAException result, ConnectionHandle handle)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle });
            }

            public void ExecuteTransactionsResponse(int requestId, CoDIAException result, ConnectionHandle handle, TransactionResponseBase[] transactionResponses)
            {
                Answer(requestId, new DeviceResponse { Result = result, Handle = handle, Responses = transactionResponses });
            }

            public void RegisterResponse(int requestId, CoDIAException result)
            {
                Answer(requestId, new DeviceResponse { Result = result });
            }

            public void UnregisterResponse(int requestId, CoDIAException result)
            {
                Answer(requestId, new DeviceResponse { Result = result });
            }

            public void LockStateChangedNotification(ConnectionHandle handle, bool newLockState)
            {
                _Port.Broadcast(client => client.LockStateChangedNotification(handle, newLockState));
            }

            public void ProtectedStateChangedNotification(ConnectionHandle handle, bool newState)
            {
                _Port.Broadcast(client => client.ProtectedStateChangedNotification(handle, newState));
            }

            public void ConnectionAbortedNotification(ConnectionHandle handle, CommunicationManagementService.AbortResponseParameters parameters)
            {
                bool own;
                lock (_Port._Sync)
                {
                    own = handle != null && handle.Equals(_Port._Connection);
                    if (own)
                    {
                        _Port._Connection = null;
                    }
                }
                if (own)
                {
                    _Port.Module.ConnectionState.Value = EConnectionState.Closed;
                }
                _Port.Broadcast(client => client.ConnectionAbortedNotification(handle, parameters));
            }

            public void ConnectionClosingNotification(ConnectionHandle handle)
            {
                _Port.Broadcast(client => client.ConnectionClosingNotification(handle));
            }

            public void CommunicationEnabledNotification()
            {
                _Port.Broadcast(client => client.CommunicationEnabledNotification());
            }

            public void CommunicationDisabledNotification()
            {
                _Port.Broadcast(client => client.CommunicationDisabledNotification());
            }
        }

        /// <summary>The transaction service for one client of the port: each request goes on to the device, each answer back to the client under the client's request id.</summary>
        private sealed class TransactionRelay : ITransactionManagementServer
        {
            private readonly ExtendedCommunicationPortBase _Port;
            private readonly ITransactionManagementClient _Client;

            public TransactionRelay(ExtendedCommunicationPortBase port, ITransactionManagementClient client)
            {
                _Port = port;
                _Client = client;
            }

            private ITransactionManagementServer Device(Action<CoDIAException> refuse)
            {
                ITransactionManagementServer device = _Port._Device;
                if (device == null)
                {
                    refuse(new CoDIAException("No device connected to " + _Port.PortName + " (\"" + ExtendedCommunicationAlias + "\")"));
                }
                return device;
            }

            public void RegisterRequest(int requestId)
            {
                lock (_Port._Sync)
                {
                    if (_Client != null && !_Port._Registered.Contains(_Client))
                    {
                        _Port._Registered.Add(_Client);
                    }
                }
                ITransactionManagementServer device = Device(result => _Client.RegisterResponse(requestId, result));
                if (device != null)
                {
                    device.RegisterRequest(_Port._Link.Expect(response => _Client.RegisterResponse(requestId, response.Result)));
                }
            }

            public void UnregisterRequest(int requestId)
            {
                lock (_Port._Sync)
                {
                    _Port._Registered.Remove(_Client);
                }
                _Client.UnregisterResponse(requestId, CoDIAException.Success);
            }

            public void OpenConnectionRequest(int requestId)
            {
                ITransactionManagementServer device = Device(result => _Client.OpenConnectionResponse(requestId, result, null, new CommunicationManagementService.OpenResponseParameters()));
                if (device != null)
                {
                    device.OpenConnectionRequest(_Port._Link.Expect(response => _Client.OpenConnectionResponse(requestId, response.Result, response.Handle, response.Parameters as CommunicationManagementService.OpenResponseParameters)));
                }
            }

            public void CloseConnectionRequest(int requestId, ConnectionHandle handle)
            {
                ITransactionManagementServer device = Device(result => _Client.CloseConnectionResponse(requestId, result, new CommunicationManagementService.CloseResponseParameters()));
                if (device != null)
                {
                    device.CloseConnectionRequest(_Port._Link.Expect(response => _Client.CloseConnectionResponse(requestId, response.Result, response.Parameters as CommunicationManagementService.CloseResponseParameters)), handle);
                }
            }

            public void AbortConnectionRequest(int requestId, ConnectionHandle handle)
            {
                ITransactionManagementServer device = Device(result => _Client.AbortConnectionResponse(requestId, result, new CommunicationManagementService.AbortResponseParameters(result.Message)));
                if (device != null)
                {
                    device.AbortConnectionRequest(_Port._Link.Expect(response => _Client.AbortConnectionResponse(requestId, response.Result, response.Parameters as CommunicationManagementService.AbortResponseParameters)), handle);
                }
            }

            public void LockConnectionRequest(int requestId, ConnectionHandle handle)
            {
                ITransactionManagementServer device = Device(result => _Client.LockConnectionResponse(requestId, result, handle, null));
                if (device != null)
                {
                    device.LockConnectionRequest(_Port._Link.Expect(response => _Client.LockConnectionResponse(requestId, response.Result, response.Handle, response.LockReference)), handle);
                }
            }

            public void UnlockConnectionRequest(int requestId, ConnectionHandle handle, string lockReference)
            {
                ITransactionManagementServer device = Device(result => _Client.UnlockConnectionResponse(requestId, result, handle));
                if (device != null)
                {
                    device.UnlockConnectionRequest(_Port._Link.Expect(response => _Client.UnlockConnectionResponse(requestId, response.Result, response.Handle)), handle, lockReference);
                }
            }

            public void ProtectConnectionRequest(int requestId, ConnectionHandle handle)
            {
                ITransactionManagementServer device = Device(result => _Client.ProtectConnectionResponse(requestId, result, handle));
                if (device != null)
                {
                    device.ProtectConnectionRequest(_Port._Link.Expect(response => _Client.ProtectConnectionResponse(requestId, response.Result, response.Handle)), handle);
                }
            }

            public void UnprotectConnectionRequest(int requestId, ConnectionHandle handle)
            {
                ITransactionManagementServer device = Device(result => _Client.UnprotectConnectionResponse(requestId, result, handle));
                if (device != null)
                {
                    device.UnprotectConnectionRequest(_Port._Link.Expect(response => _Client.UnprotectConnectionResponse(requestId, response.Result, response.Handle)), handle);
                }
            }

            public void ExecuteTransactionsRequest(int requestId, ConnectionHandle handle, string lockReference, TransactionRequestBase[] transactions)
            {
                ITransactionManagementServer device = Device(result => _Client.ExecuteTransactionsResponse(requestId, result, handle, null));
                if (device != null)
                {
                    device.ExecuteTransactionsRequest(_Port._Link.Expect(response => _Client.ExecuteTransactionsResponse(requestId, response.Result, response.Handle, response.Responses)), handle, lockReference, transactions);
                }
            }
        }

        /// <summary>
        /// The parameter-block transfer service for one client: a block of the module's online data
        /// objects read from or written to the device in one transfer through an open block data
        /// port, with a progress notification after each data object and cancel between them.
        /// </summary>
        private sealed class BlockDataTransferServer : IParameterBlockDataTransferServer
        {
            private readonly ExtendedCommunicationPortBase _Port;
            private readonly IParameterBlockDataTransferClient _Client;
            private readonly object _Sync = new object();
            private BlockDataTransferHandle _Handle;
            private bool _Running;
            private bool _Cancelled;

            public BlockDataTransferServer(ExtendedCommunicationPortBase port, IParameterBlockDataTransferClient client)
            {
                _Port = port;
                _Client = client;
            }

            public void OpenBlockDataPortRequest(int requestId)
            {
                BlockDataTransferHandle handle;
                lock (_Sync)
                {
                    if (_Handle == null)
                    {
                        _Handle = new BlockDataTransferHandle();
                    }
                    handle = _Handle;
                }
                _Port.EnsureConnection(result => _Client.OpenBlockDataPortResponse(requestId, result, result.IsSuccessful() ? handle : null));
            }

            public void CloseBlockDataPortRequest(int requestId, BlockDataTransferHandle handle)
            {
                CoDIAException result = Check(handle, false);
                if (result.IsSuccessful())
                {
                    lock (_Sync)
                    {
                        _Cancelled = _Running;
                        _Handle = null;
                    }
                }
                _Client.CloseBlockDataPortResponse(requestId, result);
            }

            public void CancelBlockDataRequest(int requestId, BlockDataTransferHandle handle)
            {
                CoDIAException result = Check(handle, false);
                if (result.IsSuccessful())
                {
                    lock (_Sync)
                    {
                        if (_Running)
                        {
                            _Cancelled = true;
                        }
                        else
                        {
                            result = new CoDIAException("No block data transfer is running");
                        }
                    }
                }
                _Client.CancelBlockDataResponse(requestId, result);
            }

            public void ReadBlockDataRequest(int requestId, BlockDataTransferHandle handle, DataReference[] dataReferences)
            {
                CoDIAException check = Check(handle, true);
                if (!check.IsSuccessful())
                {
                    _Client.ReadBlockDataResponse(requestId, check, new ReadResponseData[0]);
                    return;
                }
                DataReference[] references = dataReferences ?? new DataReference[0];
                ReadResponseData[] results = new ReadResponseData[references.Length];
                DataObjectContainerBase container = _Port.Module.OnlineDataset;
                IHARTOnlineContainer online = container as IHARTOnlineContainer;
                CoDIAException failure = null;
                StepLoop.Run(references.Length, () => IsCancelled || failure != null, (i, next) =>
                {
                    DataReference reference = references[i];
                    DataObjectBase dataObject = reference == null ? null : DataObjectAccessServer.Resolve(container, _Port.Module, reference.DataObjectReference);
                    if (dataObject == null)
                    {
                        failure = new CoDIAException("Unknown data object " + (reference == null ? "(null)" : Convert.ToString(reference.DataObjectReference)));
                        next();
                        return;
                    }
                    Action<CoDIAException> finished = result =>
                    {
                        results[i] = DataObjectAccessServer.Read(dataObject, reference.ClientReference, result);
                        if (result != null && !result.IsSuccessful())
                        {
                            failure = result;
                        }
                        Progress(i + 1, references.Length);
                        next();
                    };
                    if (online == null || !HARTDataObjectAccess.IsDeviceParameter(dataObject))
                    {
                        finished(CoDIAException.Success);
                        return;
                    }
                    online.ReadFromDevice(dataObject, finished);
                }, () =>
                {
                    CoDIAException result = Finish(handle, failure);
                    _Client.ReadBlockDataResponse(requestId, result, result.IsSuccessful() ? results : Array.FindAll(results, r => r != null));
                });
            }

            public void WriteBlockDataRequest(int requestId, BlockDataTransferHandle handle, WriteRequestData[] writeRequestDatas)
            {
                CoDIAException check = Check(handle, true);
                if (!check.IsSuccessful())
                {
                    _Client.WriteBlockDataResponse(requestId, check);
                    return;
                }
                WriteRequestData[] writes = writeRequestDatas ?? new WriteRequestData[0];
                DataObjectContainerBase container = _Port.Module.OnlineDataset;
                IHARTOnlineContainer online = container as IHARTOnlineContainer;
                CoDIAException failure = null;
                List<DataReference> changed = new List<DataReference>();
                StepLoop.Run(writes.Length, () => IsCancelled || failure != null, (i, next) =>
                {
                    WriteRequestData write = writes[i];
                    DataObjectBase dataObject = write == null ? null : DataObjectAccessServer.Resolve(container, _Port.Module, write.DataObjectReference);
                    if (dataObject == null || online == null)
                    {
                        failure = new CoDIAException(online == null ? "The module has no online data set" : "Unknown data object " + (write == null ? "(null)" : Convert.ToString(write.DataObjectReference)));
                        next();
                        return;
                    }
                    online.WriteToDevice(dataObject, write.Value, result =>
                    {
                        if (result != null && !result.IsSuccessful())
                        {
                            failure = result;
                        }
                        else
                        {
                            changed.Add(new DataReference(write.DataObjectReference, write.ClientReference));
                        }
                        Progress(i + 1, writes.Length);
                        next();
                    });
                }, () =>
                {
                    _Port.NotifyDataChanged(changed.ToArray());
                    _Client.WriteBlockDataResponse(requestId, Finish(handle, failure));
                });
            }

            private bool IsCancelled
            {
                get { lock (_Sync) { return _Cancelled; } }
            }

            private void Progress(int done, int count)
            {
                _Client.BlockDataProgressNotification(CoDIAException.Success, count == 0 ? 100u : (uint)(done * 100 / count));
            }

            /// <summary>Checks the handle (and, when <paramref name="start"/>, that no transfer runs, then marks one running).</summary>
            private CoDIAException Check(BlockDataTransferHandle handle, bool start)
            {
                lock (_Sync)
                {
                    if (_Handle == null || handle == null || !_Handle.Equals(handle))
                    {
                        return new CoDIAException("The block data port is not open");
                    }
                    if (start)
                    {
                        if (_Running)
                        {
                            return new CoDIAException("A block data transfer is already running");
                        }
                        _Running = true;
                        _Cancelled = false;
                    }
                    return CoDIAException.Success;
                }
            }

            private CoDIAException Finish(BlockDataTransferHandle handle, CoDIAException failure)
            {
                bool cancelled;
                lock (_Sync)
                {
                    cancelled = _Cancelled;
                    _Running = false;
                    _Cancelled = false;
                }
                if (cancelled)
                {
                    CoDIAException aborted = new CoDIAException("The block data transfer was cancelled");
                    _Client.BlockDataAbortNotification(aborted, handle);
                    return aborted;
                }
                return failure ?? CoDIAException.Success;
            }
        }
    }
}
