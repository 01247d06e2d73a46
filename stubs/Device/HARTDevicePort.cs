// Stand-in for the HART device, written from this project's callers: the port the host loads as a
// module and connects to a device model's "ExtendedCommunication" alias; it serves the transaction
// management service (connections, lock, HART transactions) from the device image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.Communication;
using CoDIA.Services.Application.Communication.CommunicationManagementService;
using CoDIA.Services.Application.Communication.TransactionManagementService;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;

namespace Device
{
    /// <summary>
    /// The HART device on its channel. Settings (host.xml <c>&lt;Setting Port="HARTDevicePort" Name=... Value=...&gt;</c>):
    /// <list type="bullet">
    /// <item><c>DeviceImageFile</c>: the device image (see <see cref="DeviceImage"/>); a relative path
    /// is taken from the working directory, else from the host's folder. Without it the device
    /// has no parameters.</item>
    /// <item><c>ResponseDelayMs</c>: when above 0, the device answers transactions after this many
    /// milliseconds on another thread (as a bus would); 0 (default) answers at once.</item>
    /// </list>
    /// </summary>
    [PortDefinition("HARTDevicePort")]
    [ProvidedService(typeof(ITransactionManagementServer), typeof(ITransactionManagementClient))]
    public class HARTDevicePort : DynamicPortBase
    {
        public const string DeviceImageFileSetting = "DeviceImageFile";
        public const string ResponseDelaySetting = "ResponseDelayMs";

        private readonly object _Sync = new object();
        private readonly HashSet<ConnectionHandle> _Connections = new HashSet<ConnectionHandle>();
        private readonly List<ITransactionManagementClient> _Registered = new List<ITransactionManagementClient>();
        private DeviceImage _Image = DeviceImage.Empty();
        private int _ResponseDelayMs;
        private ConnectionHandle _LockOwner;
        private string _LockReference;

        public HARTDevicePort()
            : base(false)
        {
        }

        /// <summary>The device image the device answers from.</summary>
        public DeviceImage Image
        {
            get { return _Image; }
            set { _Image = value ?? DeviceImage.Empty(); }
        }

        /// <summary>Delay of the answers in milliseconds (0: at once).</summary>
        public int ResponseDelayMs
        {
            get { return _ResponseDelayMs; }
            set { _ResponseDelayMs = Math.Max(0, value); }
        }

        /// <summary>True while a connection holds the device's lock.</summary>
        public bool IsLocked
        {
            get { lock (_Sync) { return _LockReference != null; } }
        }

        protected override void Initialize()
        {
            string delay = GetConfigAttribute(ResponseDelaySetting);
            int delayMs;
            if (!string.IsNullOrEmpty(delay) && int.TryParse(delay, out delayMs))
            {
                ResponseDelayMs = delayMs;
            }
            string file = GetConfigAttribute(DeviceImageFileSetting);
            if (string.IsNullOrEmpty(file))
            {
                Log.Warn(this, "Device: no " + DeviceImageFileSetting + " setting; the device has no parameters.");
                return;
            }
            string path = ResolvePath(file);
            try
            {
                Image = DeviceImage.Load(path);
                Log.Info(this, "Device: image " + path + " loaded, " + Image.Count + " parameters.");
            }
            catch (Exception e)
            {
                Log.Error(this, "Device: the image " + path + " cannot be read: " + e.Message);
            }
        }

        private static string ResolvePath(string file)
        {
            if (Path.IsPathRooted(file) || File.Exists(file))
            {
                return Path.GetFullPath(file);
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>A transaction server bound to <paramref name="client"/>.</summary>
        public ITransactionManagementServer GetService(ITransactionManagementClient client)
        {
            return new TransactionServer(this, client);
        }

        /// <summary>Runs <paramref name="answer"/> at once, or after the response delay on another thread.</summary>
        private void Answer(Action answer)
        {
            int delay = _ResponseDelayMs;
            if (delay <= 0)
            {
                answer();
                return;
            }
            Timer timer = null;
            timer = new Timer(state =>
            {
                timer.Dispose();
                try
                {
                    answer();
                }
                catch (Exception e)
                {
                    Log.Error(this, "Device: answer failed: " + e);
                }
            }, null, delay, Timeout.Infinite);
        }

        private sealed class TransactionServer : ITransactionManagementServer
        {
            private readonly HARTDevicePort _Device;
            private readonly ITransactionManagementClient _Client;

            public TransactionServer(HARTDevicePort device, ITransactionManagementClient client)
            {
                _Device = device;
                _Client = client;
            }

            public void RegisterRequest(int requestId)
            {
                lock (_Device._Sync)
                {
                    if (_Client != null && !_Device._Registered.Contains(_Client))
                    {
                        _Device._Registered.Add(_Client);
                    }
                }
                _Device.Answer(() => _Client.RegisterResponse(requestId, CoDIAException.Success));
            }

            public void UnregisterRequest(int requestId)
            {
                lock (_Device._Sync)
                {
                    _Device._Registered.Remove(_Client);
                }
                _Device.Answer(() => _Client.UnregisterResponse(requestId, CoDIAException.Success));
            }

            public void OpenConnectionRequest(int requestId)
            {
                ConnectionHandle handle = new ConnectionHandle();
                lock (_Device._Sync)
                {
                    _Device._Connections.Add(handle);
                }
                Log.Info(_Device, "Device: " + handle + " opened.");
                _Device.Answer(() => _Client.OpenConnectionResponse(requestId, CoDIAException.Success, handle, new CommunicationManagementService.OpenResponseParameters()));
            }

            public void CloseConnectionRequest(int requestId, ConnectionHandle handle)
            {
                CoDIAException result = Close(handle);
                _Device.Answer(() => _Client.CloseConnectionResponse(requestId, result, new CommunicationManagementService.CloseResponseParameters()));
            }

            public void AbortConnectionRequest(int requestId, ConnectionHandle handle)
            {
                CoDIAException result = Close(handle);
                _Device.Answer(() => _Client.AbortConnectionResponse(requestId, result, new CommunicationManagementService.AbortResponseParameters("aborted by the client")));
            }

            private CoDIAException Close(ConnectionHandle handle)
            {
                bool unlocked = false;
                lock (_Device._Sync)
                {
                    if (handle == null || !_Device._Connections.Remove(handle))
                    {
                        return new CoDIAException("Device: " + (handle == null ? "no connection" : handle + " is not open"));
                    }
                    if (handle.Equals(_Device._LockOwner))
                    {
                        _Device._LockOwner = null;
                        _Device._LockReference = null;
                        unlocked = true;
                    }
                }
                Log.Info(_Device, "Device: " + handle + " closed.");
                if (unlocked)
                {
                    _Device.NotifyLockState(handle, false);
                }
                return CoDIAException.Success;
            }

            public void LockConnectionRequest(int requestId, ConnectionHandle handle)
            {
                CoDIAException result = CoDIAException.Success;
                string lockReference = null;
                lock (_Device._Sync)
                {
                    if (handle == null || !_Device._Connections.Contains(handle))
                    {
                        result = new CoDIAException("Device: " + (handle == null ? "no connection" : handle + " is not open"));
                    }
                    else if (_Device._LockReference != null && !handle.Equals(_Device._LockOwner))
                    {
                        result = new CoDIAException("Device: locked by another connection");
                    }
                    else
                    {
                        if (_Device._LockReference == null)
                        {
                            _Device._LockReference = Guid.NewGuid().ToString();
                            _Device._LockOwner = handle;
                        }
                        lockReference = _Device._LockReference;
                    }
                }
                if (result.IsSuccessful())
                {
                    _Device.NotifyLockState(handle, true);
                }
                _Device.Answer(() => _Client.LockConnectionResponse(requestId, result, handle, lockReference));
            }

            public void UnlockConnectionRequest(int requestId, ConnectionHandle handle, string lockReference)
            {
                CoDIAException result = CoDIAException.Success;
                lock (_Device._Sync)
                {
                    if (_Device._LockReference == null || _Device._LockReference != lockReference || !Equals(handle, _Device._LockOwner))
                    {
                        result = new CoDIAException("Device: the connection does not hold this lock");
                    }
                    else
                    {
                        _Device._LockReference = null;
                        _Device._LockOwner = null;
                    }
                }
                if (result.IsSuccessful())
                {
                    _Device.NotifyLockState(handle, false);
                }
                _Device.Answer(() => _Client.UnlockConnectionResponse(requestId, result, handle));
            }

            public void ProtectConnectionRequest(int requestId, ConnectionHandle handle)
            {
                CoDIAException result = CheckOpen(handle);
                _Device.Answer(() => _Client.ProtectConnectionResponse(requestId, result, handle));
            }

            public void UnprotectConnectionRequest(int requestId, ConnectionHandle handle)
            {
                CoDIAException result = CheckOpen(handle);
                _Device.Answer(() => _Client.UnprotectConnectionResponse(requestId, result, handle));
            }

            public void ExecuteTransactionsRequest(int requestId, ConnectionHandle handle, string lockReference, TransactionRequestBase[] transactions)
            {
                _Device.Answer(() =>
                {
                    CoDIAException result = CheckOpen(handle);
                    HartTransactionResponse[] responses = null;
                    if (result.IsSuccessful())
                    {
                        bool restricted;
                        lock (_Device._Sync)
                        {
                            restricted = _Device._LockReference != null && _Device._LockReference != lockReference;
                        }
                        transactions = transactions ?? new TransactionRequestBase[0];
                        responses = new HartTransactionResponse[transactions.Length];
                        for (int i = 0; i < transactions.Length; i++)
                        {
                            HartTransactionRequest request = transactions[i] as HartTransactionRequest;
                            if (request == null)
                            {
                                responses[i] = HartTransactionResponse.Failed(0, new CoDIAException("Device: not a HART transaction: " + transactions[i]));
                            }
                            else if (restricted)
                            {
                                responses[i] = new HartTransactionResponse(request.Command, HartTransactionResponse.AccessRestricted, null);
                            }
                            else
                            {
                                responses[i] = _Device._Image.Execute(request);
                            }
                            Log.Debug(_Device, "Device: " + (transactions[i] == null ? "null" : transactions[i].ToString()) + " -> " + responses[i]);
                        }
                    }
                    _Client.ExecuteTransactionsResponse(requestId, result, handle, responses);
                });
            }

            private CoDIAException CheckOpen(ConnectionHandle handle)
            {
                lock (_Device._Sync)
                {
                    if (handle != null && _Device._Connections.Contains(handle))
                    {
                        return CoDIAException.Success;
                    }
                }
                return new CoDIAException("Device: " + (handle == null ? "no connection" : handle + " is not open"));
            }
        }

        private void NotifyLockState(ConnectionHandle handle, bool locked)
        {
            ITransactionManagementClient[] clients;
            lock (_Sync)
            {
                clients = _Registered.ToArray();
            }
            foreach (ITransactionManagementClient client in clients)
            {
                ITransactionManagementClient target = client;
                Answer(() => target.LockStateChangedNotification(handle, locked));
            }
        }
    }
}
