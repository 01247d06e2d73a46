// Stand-in for the HART device, written from this project's callers: the device image, a file of
// parameters by number (and module instance) with their value bytes, which answers HART transactions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;

namespace Device
{
    /// <summary>
    /// The device's parameters, kept in an XML file:
    /// <code>
    /// &lt;Device&gt;
    ///   &lt;Parameter Number="1966" Data="0001" /&gt;
    ///   &lt;Parameter Number="147" Instance="1" Name="MDI_ModuleSerialNumber_2" Data="414243" /&gt;
    ///   &lt;Parameter Number="356" Instance="1" Index="3" Name="LE_CT_X_Point_1" Data="00000000" /&gt;
    /// &lt;/Device&gt;
    /// </code>
    /// Number is the parameter's CommunicationConfigHART number, Instance its second argument
    /// (the transaction / module instance), Index the element index of an array element (both 0
    /// when left out), Data the value bytes in hex as HART sends them; other attributes (Name) are
    /// kept as they are. A transaction addresses a parameter as the device model's online ports
    /// send it (ProtocolSpecific.HART.HARTCommandAddress): a number up to 255 is the command itself
    /// with the data [instance, index], a larger number comes as command 31 with the data [number
    /// high, number low, instance, index]; missing address bytes count as 0. Address bytes alone
    /// read the parameter; address bytes followed by the value bytes write it and save the file.
    /// The answer is the address followed by the value. An unknown number answers with response
    /// code 64 (command not implemented), a known number with an unknown instance or index with 2
    /// (invalid selection), a value of the wrong length with 5 (too few data bytes) or 3 (passed
    /// parameter too large). ReadOnly="true" marks a parameter that the device model declares
    /// read-only: a write to it answers with 7 (in write protect mode) and leaves the value as it is.
    /// The image also holds the device's data blocks (&lt;BlockTransfer&gt; with the block-transfer
    /// commands, &lt;Block&gt; elements with the data): a transaction on a block-transfer command goes
    /// to <see cref="BlockTransfer"/> before any parameter of that number.
    /// </summary>
    public class DeviceImage
    {
        private sealed class Parameter
        {
            public int Number;
            public byte Instance;
            public byte Index;
            public byte[] Data;
            public bool ReadOnly;
            public XmlElement Element;
        }

        private readonly object _Sync = new object();
        private readonly Dictionary<long, Parameter> _Parameters = new Dictionary<long, Parameter>();
        private readonly HashSet<int> _Numbers = new HashSet<int>();
        private readonly XmlDocument _Document;
        private readonly string _Path;

        private DeviceImage(string path, XmlDocument document)
        {
            _Path = path;
            _Document = document;
            _Blocks = new BlockTransfer(Save);
        }

        private readonly BlockTransfer _Blocks;

        /// <summary>The block-transfer service of the device (see <see cref="BlockTransfer"/>).</summary>
        public BlockTransfer Blocks
        {
            get { return _Blocks; }
        }

        /// <summary>The image file (null for an image without a file).</summary>
        public string Path
        {
            get { return _Path; }
        }

        /// <summary>Number of parameters in the image.</summary>
        public int Count
        {
            get { lock (_Sync) { return _Parameters.Count; } }
        }

        /// <summary>An image without parameters and without a file: every transaction answers "command not implemented".</summary>
        public static DeviceImage Empty()
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("Device"));
            return new DeviceImage(null, document);
        }

        /// <summary>Reads the image file; throws when it cannot be read or a parameter is malformed.</summary>
        public static DeviceImage Load(string path)
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.Load(path);
            if (document.DocumentElement == null || document.DocumentElement.Name != "Device")
            {
                throw new FormatException(path + ": the root element must be <Device>");
            }
            DeviceImage image = new DeviceImage(path, document);
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "BlockTransfer")
                {
                    image._Blocks.Configure(element);
                    continue;
                }
                if (element != null && element.Name == "Block")
                {
                    image._Blocks.Add(element);
                    continue;
                }
                if (element == null || element.Name != "Parameter")
                {
                    continue;
                }
                Parameter parameter = new Parameter();
                parameter.Number = int.Parse(element.GetAttribute("Number"), CultureInfo.InvariantCulture);
                if (parameter.Number < 0 || parameter.Number > ushort.MaxValue)
                {
                    throw new FormatException(path + ": parameter number " + parameter.Number + " out of range 0..65535");
                }
                string instance = element.GetAttribute("Instance");
                parameter.Instance = instance.Length == 0 ? (byte)0 : byte.Parse(instance, CultureInfo.InvariantCulture);
                string index = element.GetAttribute("Index");
                parameter.Index = index.Length == 0 ? (byte)0 : byte.Parse(index, CultureInfo.InvariantCulture);
                parameter.Data = FromHex(element.GetAttribute("Data"));
                parameter.ReadOnly = element.GetAttribute("ReadOnly") == "true";
                parameter.Element = element;
                long key = Key(parameter.Number, parameter.Instance, parameter.Index);
                if (image._Parameters.ContainsKey(key))
                {
                    throw new FormatException(path + ": parameter " + parameter.Number + " instance " + parameter.Instance + " index " + parameter.Index + " is given twice");
                }
                image._Parameters[key] = parameter;
                image._Numbers.Add(parameter.Number);
            }
            return image;
        }

        /// <summary>
        /// Writes an image file holding every data object of <paramref name="container"/> (and its
        /// nested containers) that has a HART number, with its current value (e.g. the defaults of a
        /// device model's online data set). A number and instance given twice is written once.
        /// </summary>
        public static void Create(string path, DataObjectContainerBase container)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            document.AppendChild(document.CreateComment(" Device image of the HART device stand-in: the parameters of " + container.GetType().Name + " with their values then (Number, Instance, Index, value bytes in hex). "));
            XmlElement root = document.CreateElement("Device");
            document.AppendChild(root);
            HashSet<long> written = new HashSet<long>();
            foreach (DataObjectBase dataObject in container.AllDataObjects)
            {
                if (!HARTDataObjectAccess.IsDeviceParameter(dataObject) || dataObject is DataObjectContainerBase)
                {
                    continue;
                }
                byte instance = HARTDataObjectAccess.GetInstance(dataObject);
                byte index = HARTDataObjectAccess.GetIndex(dataObject);
                byte[] value;
                try
                {
                    value = dataObject.ToBytes();
                }
                catch (Exception)
                {
                    continue;
                }
                if (value == null || value.Length == 0 || !written.Add(Key(dataObject.HartCommandNumber, instance, index)))
                {
                    continue;
                }
                XmlElement parameter = document.CreateElement("Parameter");
                parameter.SetAttribute("Number", dataObject.HartCommandNumber.ToString(CultureInfo.InvariantCulture));
                if (instance != 0)
                {
                    parameter.SetAttribute("Instance", instance.ToString(CultureInfo.InvariantCulture));
                }
                if (index != 0)
                {
                    parameter.SetAttribute("Index", index.ToString(CultureInfo.InvariantCulture));
                }
                parameter.SetAttribute("Name", dataObject.Name);
                parameter.SetAttribute("Data", ToHex(value));
                root.AppendChild(parameter);
            }
            document.Save(path);
        }

        /// <summary>The value bytes of a parameter, or null when the image does not have it.</summary>
        public byte[] GetValue(int number, byte instance, byte index)
        {
            lock (_Sync)
            {
                Parameter parameter;
                return _Parameters.TryGetValue(Key(number, instance, index), out parameter) ? (byte[])parameter.Data.Clone() : null;
            }
        }

        /// <summary>Answers one HART transaction (a write also saves the file).</summary>
        public HartTransactionResponse Execute(HartTransactionRequest request)
        {
            byte command = request.Command;
            byte[] data = request.Data ?? new byte[0];
            if (_Blocks.Handles(command))
            {
                lock (_Sync)
                {
                    return _Blocks.Execute(request);
                }
            }
            int number;
            int first;
            if (command == 31)
            {
                if (data.Length < 2)
                {
                    return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
                }
                number = (data[0] << 8) | data[1];
                first = 2;
            }
            else
            {
                number = command;
                first = 0;
            }
            byte instance = data.Length > first ? data[first] : (byte)0;
            byte index = data.Length > first + 1 ? data[first + 1] : (byte)0;
            int addressLength = Math.Min(first + 2, data.Length);

            lock (_Sync)
            {
                Parameter parameter;
                if (!_Parameters.TryGetValue(Key(number, instance, index), out parameter))
                {
                    return Answer(command, _Numbers.Contains(number) ? HartTransactionResponse.InvalidSelection : HartTransactionResponse.CommandNotImplemented, null);
                }
                int valueLength = data.Length - addressLength;
                if (valueLength > 0)
                {
                    if (parameter.ReadOnly)
                    {
                        return Answer(command, 7, null);
                    }
                    if (valueLength < parameter.Data.Length)
                    {
                        return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
                    }
                    if (valueLength > parameter.Data.Length)
                    {
                        return Answer(command, 3, null);
                    }
                    byte[] value = new byte[valueLength];
                    Array.Copy(data, addressLength, value, 0, valueLength);
                    parameter.Data = value;
                    parameter.Element.SetAttribute("Data", ToHex(value));
                    Save();
                    Log.Info(this, string.Format("Device: parameter {0} instance {1} index {2} written: {3}", number, instance, index, ToHex(value)));
                }
                byte[] answer = new byte[addressLength + parameter.Data.Length];
                Array.Copy(data, answer, addressLength);
                Array.Copy(parameter.Data, 0, answer, addressLength, parameter.Data.Length);
                return Answer(command, HartTransactionResponse.Success, answer);
            }
        }

        private void Save()
        {
            if (_Path == null)
            {
                return;
            }
            try
            {
                _Document.Save(_Path);
            }
            catch (Exception e)
            {
                Log.Error(this, "Device: the image cannot be saved to " + _Path + ": " + e.Message);
            }
        }

        private static HartTransactionResponse Answer(byte command, byte status, byte[] data)
        {
            return new HartTransactionResponse(command, CoDIAException.Success, status, data);
        }

        private static long Key(int number, byte instance, byte index)
        {
            return ((long)number << 16) | ((long)instance << 8) | index;
        }

        public static byte[] FromHex(string text)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (!char.IsWhiteSpace(c) && c != '-' && c != ':')
                {
                    digits.Append(c);
                }
            }
            if (digits.Length % 2 != 0)
            {
                throw new FormatException("hex data '" + text + "' has an odd number of digits");
            }
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = byte.Parse(digits.ToString(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return bytes;
        }

        public static string ToHex(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in data)
            {
                text.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            }
            return text.ToString();
        }
    }
}
