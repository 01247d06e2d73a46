// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART), written from this project's callers.
using System;
using System.Collections.Generic;

using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART
{
    /// <summary>Answer to a list of HART transactions: the overall result and one response per transaction.</summary>
    public delegate void HARTTransactionCallback(CoDIAException result, HartTransactionResponse[] responses);

    /// <summary>
    /// The way to the device: executes HART transactions and calls back with their responses (at
    /// once or later, on another thread). The device model's ExtendedCommunicationPort provides it
    /// from its "ExtendedCommunication" transaction server.
    /// </summary>
    public interface IHARTTransactionChannel
    {
        void ExecuteTransactions(HartTransactionRequest[] requests, HARTTransactionCallback callback);
    }

    /// <summary>
    /// How a HART parameter is addressed in a transaction. A parameter number up to 255 is sent as
    /// that command with the data [instance, index]; a larger number is sent as command 31 with the
    /// data [number high, number low, instance, index]. The instance is the module instance
    /// (transaction) of the CommunicationConfigHART attribute, the index the element index of an
    /// array element (0 for other data objects). A read sends the address only, a write the
    /// address followed by the value bytes; the device answers with the address followed by the
    /// (new) value bytes.
    /// </summary>
    public static class HARTCommandAddress
    {
        /// <summary>The command that carries parameter numbers above 255.</summary>
        public const byte ExtendedCommand = 31;

        public static byte GetCommand(int number)
        {
            if (number < 0 || number > ushort.MaxValue)
            {
                throw new ArgumentOutOfRangeException("number", number, "HART parameter number out of range");
            }
            return number > 255 ? ExtendedCommand : (byte)number;
        }

        /// <summary>The address bytes of the parameter: [instance, index] or [number high, number low, instance, index].</summary>
        public static byte[] GetAddress(int number, byte instance, byte index)
        {
            if (GetCommand(number) == ExtendedCommand)
            {
                return new byte[] { (byte)(number >> 8), (byte)(number & 0xFF), instance, index };
            }
            return new byte[] { instance, index };
        }

        public static HartTransactionRequest ReadRequest(int number, byte instance, byte index)
        {
            return new HartTransactionRequest(GetCommand(number), GetAddress(number, instance, index));
        }

        public static HartTransactionRequest WriteRequest(int number, byte instance, byte index, byte[] value)
        {
            byte[] address = GetAddress(number, instance, index);
            byte[] data = new byte[address.Length + (value == null ? 0 : value.Length)];
            Array.Copy(address, data, address.Length);
            if (value != null)
            {
                Array.Copy(value, 0, data, address.Length, value.Length);
            }
            return new HartTransactionRequest(GetCommand(number), data);
        }

        /// <summary>The value bytes of a response to a request for <paramref name="number"/> (the data after the address).</summary>
        public static byte[] GetValue(int number, byte[] responseData)
        {
            int length = GetAddress(number, 0, 0).Length;
            if (responseData == null || responseData.Length < length)
            {
                return new byte[0];
            }
            byte[] value = new byte[responseData.Length - length];
            Array.Copy(responseData, length, value, 0, value.Length);
            return value;
        }

        /// <summary>Text of a HART response code (0 is "done").</summary>
        public static string GetResponseCodeText(byte status)
        {
            switch (status)
            {
                case 0: return "done";
                case 2: return "invalid selection";
                case 3: return "passed parameter too large";
                case 4: return "passed parameter too small";
                case 5: return "too few data bytes received";
                case 7: return "in write protect mode";
                case 16: return "access restricted";
                case 32: return "device busy";
                case 64: return "command not implemented";
                default: return "response code " + status;
            }
        }
    }

    /// <summary>
    /// Reads and writes the value of a data object in the device through HART transactions by its
    /// CommunicationConfigHART number (see <see cref="HARTCommandAddress"/>).
    /// </summary>
    public static class HARTDataObjectAccess
    {
        /// <summary>True when the data object has a HART parameter number (its value lives in the device).</summary>
        public static bool IsDeviceParameter(DataObjectBase dataObject)
        {
            return dataObject != null && dataObject.HartCommandNumber >= 0;
        }

        /// <summary>The module instance byte of the data object (0 when its configuration names none).</summary>
        public static byte GetInstance(DataObjectBase dataObject)
        {
            CommunicationConfigHARTAttribute config = dataObject.GetDecorator<CommunicationConfigHARTAttribute>();
            return config == null ? (byte)0 : config.Instance;
        }

        /// <summary>
        /// The element index of an array element (a data object named "Name[i]", or the data object
        /// of a container named so), 0 for other data objects.
        /// </summary>
        public static byte GetIndex(DataObjectBase dataObject)
        {
            int index = ParseIndex(dataObject.Name);
            if (index < 0 && dataObject.Container != null)
            {
                index = ParseIndex(dataObject.Container.Name);
            }
            return index < 0 || index > 255 ? (byte)0 : (byte)index;
        }

        private static int ParseIndex(string name)
        {
            int open = name == null ? -1 : name.LastIndexOf('[');
            int index;
            if (open < 0 || !name.EndsWith("]", StringComparison.Ordinal) || !int.TryParse(name.Substring(open + 1, name.Length - open - 2), out index))
            {
                return -1;
            }
            return index;
        }

        /// <summary>True for a value the device changes by itself.</summary>
        public static bool IsDynamic(DataObjectBase dataObject)
        {
            CommunicationConfigHARTAttribute config = dataObject.GetDecorator<CommunicationConfigHARTAttribute>();
            return config != null && config.IsDynamic;
        }

        /// <summary>Reads the value from the device into the data object, then calls <paramref name="done"/> with the result.</summary>
        public static void Read(IHARTTransactionChannel channel, DataObjectBase dataObject, Action<CoDIAException> done)
        {
            if (!IsDeviceParameter(dataObject))
            {
                done(CoDIAException.Success);
                return;
            }
            if (!dataObject.IsDeviceReadable)
            {
                done(new CoDIAException(dataObject.Name + " cannot be read from the device"));
                return;
            }
            int number = dataObject.HartCommandNumber;
            Execute(channel, HARTCommandAddress.ReadRequest(number, GetInstance(dataObject), GetIndex(dataObject)), dataObject.Name, (result, data) =>
            {
                if (result.IsSuccessful())
                {
                    try
                    {
                        dataObject.FromBytes(Unmask(dataObject, HARTCommandAddress.GetValue(number, data)));
                    }
                    catch (Exception e)
                    {
                        result = new CoDIAException(dataObject.Name + ": the device's value cannot be decoded: " + e.Message, e);
                    }
                }
                done(result);
            });
        }

        /// <summary>
        /// Writes <paramref name="value"/> to the device: the data object takes the value first (its
        /// constraints may refuse it), its HART encoding is sent, and the device's answer becomes the
        /// data object's value. When the device refuses, the data object gets its old value back.
        /// </summary>
        public static void Write(IHARTTransactionChannel channel, DataObjectBase dataObject, CoDIAValue value, Action<CoDIAException> done)
        {
            if (!IsDeviceParameter(dataObject))
            {
                try
                {
                    dataObject.SetValue(value);
                    done(CoDIAException.Success);
                }
                catch (Exception e)
                {
                    done(CoDIAException.FromException(e));
                }
                return;
            }
            if (!dataObject.IsDeviceWritable)
            {
                done(new CoDIAException(dataObject.Name + " cannot be written to the device"));
                return;
            }
            object oldValue = dataObject.ValueObject;
            byte[] bytes;
            try
            {
                dataObject.SetValue(value);
                bytes = dataObject.ToBytes();
            }
            catch (Exception e)
            {
                dataObject.ValueObject = oldValue;
                done(CoDIAException.FromException(e));
                return;
            }
            int number = dataObject.HartCommandNumber;
            Action<CoDIAException, byte[]> written = (result, data) =>
            {
                if (result.IsSuccessful())
                {
                    byte[] echoed = HARTCommandAddress.GetValue(number, data);
                    if (echoed.Length > 0)
                    {
                        try
                        {
                            dataObject.FromBytes(Unmask(dataObject, echoed));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    dataObject.ValueObject = oldValue;
                }
                done(result);
            };
            CommunicationConfigHARTAttribute config = dataObject.GetDecorator<CommunicationConfigHARTAttribute>();
            if (config == null || config.Mask == 0)
            {
                Execute(channel, HARTCommandAddress.WriteRequest(number, GetInstance(dataObject), GetIndex(dataObject), bytes), dataObject.Name, written);
                return;
            }
            // a part of a parameter: read the parameter, put the part's bits in, write it back
            Execute(channel, HARTCommandAddress.ReadRequest(number, GetInstance(dataObject), GetIndex(dataObject)), dataObject.Name, (result, data) =>
            {
                if (!result.IsSuccessful())
                {
                    written(result, null);
                    return;
                }
                byte[] whole = HARTCommandAddress.GetValue(number, data);
                ulong merged = (ToNumber(whole) & ~(ulong)config.Mask) | ((ToNumber(bytes) << Shift(config.Mask)) & (ulong)config.Mask);
                Execute(channel, HARTCommandAddress.WriteRequest(number, GetInstance(dataObject), GetIndex(dataObject), ToBytes(merged, whole.Length)), dataObject.Name, written);
            });
        }

        /// <summary>
        /// The data object's own bytes of a parameter value: for a part of a parameter (a
        /// CommunicationConfigHART mask) the masked bits, shifted down, in the object's width.
        /// </summary>
        public static byte[] Unmask(DataObjectBase dataObject, byte[] value)
        {
            CommunicationConfigHARTAttribute config = dataObject.GetDecorator<CommunicationConfigHARTAttribute>();
            if (config == null || config.Mask == 0 || value == null)
            {
                return value;
            }
            ulong part = (ToNumber(value) & (ulong)config.Mask) >> Shift(config.Mask);
            byte[] own = dataObject.ToBytes();
            return ToBytes(part, own != null && own.Length > 0 ? own.Length : value.Length);
        }

        private static int Shift(long mask)
        {
            int shift = 0;
            while (shift < 63 && ((mask >> shift) & 1) == 0)
            {
                shift++;
            }
            return shift;
        }

        private static ulong ToNumber(byte[] bigEndian)
        {
            ulong number = 0;
            foreach (byte b in bigEndian)
            {
                number = (number << 8) | b;
            }
            return number;
        }

        private static byte[] ToBytes(ulong number, int width)
        {
            byte[] bytes = new byte[width];
            for (int i = width - 1; i >= 0; i--)
            {
                bytes[i] = (byte)(number & 0xFF);
                number >>= 8;
            }
            return bytes;
        }

        /// <summary>Sends one transaction and calls back with the overall result (device errors included) and the response data.</summary>
        public static void Execute(IHARTTransactionChannel channel, HartTransactionRequest request, string what, Action<CoDIAException, byte[]> done)
        {
            if (channel == null)
            {
                done(new CoDIAException("No connection to the device (no HART transaction channel)"), null);
                return;
            }
            channel.ExecuteTransactions(new HartTransactionRequest[] { request }, (result, responses) =>
            {
                if (result == null)
                {
                    result = CoDIAException.Success;
                }
                if (!result.IsSuccessful())
                {
                    done(result, null);
                    return;
                }
                if (responses == null || responses.Length != 1 || responses[0] == null)
                {
                    done(new CoDIAException(what + ": unexpected number of HART responses"), null);
                    return;
                }
                HartTransactionResponse response = responses[0];
                if (!response.CommunicationException.IsSuccessful())
                {
                    done(response.CommunicationException, null);
                    return;
                }
                if (response.Status != HartTransactionResponse.Success)
                {
                    done(new HARTDeviceException(what, request.Command, response.Status), null);
                    return;
                }
                done(CoDIAException.Success, response.CommunicationData);
            });
        }
    }

    /// <summary>The device answered a HART transaction with an error response code.</summary>
    [Serializable]
    public class HARTDeviceException : CoDIAException
    {
        public HARTDeviceException(string what, byte command, byte responseCode)
            : base(string.Format("{0}: HART command {1} answered with response code {2} ({3})", what, command, responseCode, HARTCommandAddress.GetResponseCodeText(responseCode)))
        {
            Command = command;
            ResponseCode = responseCode;
        }

        public byte Command { get; private set; }

        public byte ResponseCode { get; private set; }
    }

    /// <summary>
    /// Base of an online HART container: the values of its data objects live in the device and are
    /// read and written through <see cref="TransactionChannel"/> by their HART number.
    /// </summary>
    public interface IHARTOnlineContainer
    {
        IHARTTransactionChannel TransactionChannel { get; set; }

        void ReadFromDevice(DataObjectBase dataObject, Action<CoDIAException> done);

        void WriteToDevice(DataObjectBase dataObject, CoDIAValue value, Action<CoDIAException> done);
    }

    /// <summary>A HART device model's data set online: its data objects are read from and written to the device over <see cref="TransactionChannel"/>.</summary>
    public abstract class HARTOnlineContainerBase : DataObjectContainerBase, IHARTOnlineContainer
    {
        protected HARTOnlineContainerBase()
        {
        }

        protected HARTOnlineContainerBase(AttributesProvider myAttributes)
            : base(myAttributes)
        {
        }

        public override bool IsOnline
        {
            get { return true; }
        }

        public IHARTTransactionChannel TransactionChannel { get; set; }

        public void ReadFromDevice(DataObjectBase dataObject, Action<CoDIAException> done)
        {
            HARTDataObjectAccess.Read(TransactionChannel, dataObject, done);
        }

        public void WriteToDevice(DataObjectBase dataObject, CoDIAValue value, Action<CoDIAException> done)
        {
            HARTDataObjectAccess.Write(TransactionChannel, dataObject, value, done);
        }
    }

    /// <summary>The master data set of a HART device model online: the module's data objects as the device holds them.</summary>
    public abstract class HARTOnlineDeviceModelBase : HARTOnlineContainerBase
    {
        protected HARTOnlineDeviceModelBase()
        {
        }

        protected HARTOnlineDeviceModelBase(AttributesProvider myAttributes)
            : base(myAttributes)
        {
        }
    }

    /// <summary>An online session of a HART device model (the data set one client works on while connected).</summary>
    public abstract class HARTOnlineSessionBase : HARTOnlineContainerBase
    {
        protected HARTOnlineSessionBase()
        {
        }

        protected HARTOnlineSessionBase(AttributesProvider myAttributes)
            : base(myAttributes)
        {
        }
    }

    /// <summary>The master data set of a HART device model offline: values kept in memory (and saved with the project).</summary>
    public abstract class HARTOfflineDeviceModelBase : DataObjectContainerBase
    {
        protected HARTOfflineDeviceModelBase()
        {
        }

        protected HARTOfflineDeviceModelBase(AttributesProvider myAttributes)
            : base(myAttributes)
        {
        }
    }

    /// <summary>An offline session of a HART device model: a client's own in-memory data set.</summary>
    public abstract class HARTOfflineSessionBase : DataObjectContainerBase
    {
        protected HARTOfflineSessionBase()
        {
        }

        protected HARTOfflineSessionBase(AttributesProvider myAttributes)
            : base(myAttributes)
        {
        }
    }
}
