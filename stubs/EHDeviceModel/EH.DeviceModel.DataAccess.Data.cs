// Stand-in for EH.DeviceModel.DataAccess (EH.DeviceModel.DataAccess.Data), written from this project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;

namespace EH.DeviceModel.DataAccess.Data
{
    /// <summary>
    /// The header of a device dataset file (.deh): magic "DEH1", the protocol and file type, the
    /// device identity (manufacturer, device id, device revision, DD revision), the time the
    /// dataset was saved and the names of its main menus.
    /// </summary>
    public class BinaryHeader
    {
        /// <summary>Communication protocol of the device the dataset belongs to.</summary>
        public enum Protocol
        {
            HART = 0,
            PROFIBUS = 1,
            FOUNDATION_FIELDBUS = 2
        }

        /// <summary>Full: every parameter of the device; Reduced: a part of them only.</summary>
        public enum FileType
        {
            Full = 0,
            Reduced = 1
        }

        public const string Magic = "DEH1";

        public Protocol FileProtocol = Protocol.HART;
        public FileType Type = FileType.Full;
        public string Manufacturer = string.Empty;
        public string DeviceID = string.Empty;
        public string DeviceRev = string.Empty;
        public string DDRev = string.Empty;
        public DateTime Saved = DateTime.Now;
        public string[] MainMenuNames = new string[0];

        internal void Write(BinaryWriter writer)
        {
            writer.Write(Encoding.ASCII.GetBytes(Magic));
            writer.Write((byte)FileProtocol);
            writer.Write((byte)Type);
            writer.Write(Manufacturer ?? string.Empty);
            writer.Write(DeviceID ?? string.Empty);
            writer.Write(DeviceRev ?? string.Empty);
            writer.Write(DDRev ?? string.Empty);
            writer.Write(Saved.ToBinary());
            string[] menus = MainMenuNames ?? new string[0];
            writer.Write(menus.Length);
            foreach (string menu in menus)
            {
                writer.Write(menu ?? string.Empty);
            }
        }

        internal static BinaryHeader Read(BinaryReader reader)
        {
            string magic = Encoding.ASCII.GetString(reader.ReadBytes(Magic.Length));
            if (magic != Magic)
            {
                throw new InvalidDataException("Not a device dataset file (no " + Magic + " header).");
            }
            BinaryHeader header = new BinaryHeader();
            header.FileProtocol = (Protocol)reader.ReadByte();
            header.Type = (FileType)reader.ReadByte();
            header.Manufacturer = reader.ReadString();
            header.DeviceID = reader.ReadString();
            header.DeviceRev = reader.ReadString();
            header.DDRev = reader.ReadString();
            header.Saved = DateTime.FromBinary(reader.ReadInt64());
            int menuCount = reader.ReadInt32();
            header.MainMenuNames = new string[menuCount];
            for (int i = 0; i < menuCount; i++)
            {
                header.MainMenuNames[i] = reader.ReadString();
            }
            return header;
        }
    }

    /// <summary>Progress of loading a file, 0 to 100.</summary>
    public delegate void FileDatasetProgressHandler(uint progressValue);

    /// <summary>
    /// A device dataset held in a .deh file: the header, then the items, each a name and a typed
    /// value. Items are named as the device model names its data objects, with "$." in front;
    /// a parameter keeps its attributes as sub-items ("$.X.Label", ".Unit", ".Validity",
    /// ".Flags", ".Base", ".DisplayValue"); a menu is an item whose value is the list of its
    /// entries (a data object reference list). The name mapping given on construction maps old
    /// item names to the names asked for (GetData tries the name, then each name mapped to it).
    /// </summary>
    public class FileDataset
    {
        private readonly Hashtable _NameMapping;
        private readonly Dictionary<string, CoDIAValue> _Items = new Dictionary<string, CoDIAValue>();
        private readonly List<string> _Order = new List<string>();
        private BinaryHeader _Header = new BinaryHeader();

        public event FileDatasetProgressHandler ProgressChanged;

        public FileDataset() : this(null)
        {
        }

        public FileDataset(Hashtable nameMapping)
        {
            _NameMapping = nameMapping ?? new Hashtable();
        }

        public BinaryHeader Header { get { return _Header; } }

        public BinaryHeader.FileType FileType
        {
            get { return _Header.Type; }
            set { _Header.Type = value; }
        }

        public BinaryHeader.Protocol Protocol
        {
            get { return _Header.FileProtocol; }
            set { _Header.FileProtocol = value; }
        }

        public string Device_Manufacturer
        {
            get { return _Header.Manufacturer; }
            set { _Header.Manufacturer = value; }
        }

        public string Device_DeviceID
        {
            get { return _Header.DeviceID; }
            set { _Header.DeviceID = value; }
        }

        public string Device_DeviceRev
        {
            get { return _Header.DeviceRev; }
            set { _Header.DeviceRev = value; }
        }

        public string Device_DDRev
        {
            get { return _Header.DDRev; }
            set { _Header.DDRev = value; }
        }

        /// <summary>When the dataset was saved.</summary>
        public DateTime Saved
        {
            get { return _Header.Saved; }
            set { _Header.Saved = value; }
        }

        /// <summary>Names of the menus the dataset starts from.</summary>
        public string[] MainMenuNames
        {
            get { return _Header.MainMenuNames; }
            set { _Header.MainMenuNames = value ?? new string[0]; }
        }

        /// <summary>Names of all items, in file order.</summary>
        public string[] ItemNames
        {
            get { return _Order.ToArray(); }
        }

        /// <summary>The value of the item <paramref name="name"/> (null if the file has no such item).</summary>
        public CoDIAValue GetData(string name)
        {
            if (name == null)
            {
                return null;
            }
            CoDIAValue value;
            if (_Items.TryGetValue(name, out value))
            {
                return value;
            }
            foreach (DictionaryEntry entry in _NameMapping)
            {
                string from = entry.Key as string;
                string to = entry.Value as string;
                if (from == null || to == null)
                {
                    continue;
                }
                // a mapped name may be given with or without the "$." prefix, for the whole item or its start
                string mapped = MapName(name, to, from);
                if (mapped != null && _Items.TryGetValue(mapped, out value))
                {
                    return value;
                }
            }
            return null;
        }

        private static string MapName(string name, string to, string from)
        {
            string bare = name.StartsWith("$.", StringComparison.Ordinal) ? name.Substring(2) : name;
            string prefix = name.Length == bare.Length ? string.Empty : "$.";
            if (bare == to)
            {
                return prefix + from;
            }
            if (bare.StartsWith(to + ".", StringComparison.Ordinal))
            {
                return prefix + from + bare.Substring(to.Length);
            }
            return null;
        }

        /// <summary>Sets (adds or replaces) the item <paramref name="name"/>.</summary>
        public void SetData(string name, CoDIAValue value)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Item name missing.", "name");
            }
            if (!_Items.ContainsKey(name))
            {
                _Order.Add(name);
            }
            _Items[name] = value;
        }

        /// <summary>
        /// Reads the file: header, then the items. The protocol given is checked against the
        /// file's unless it is the default (HART, the protocol this suite serves).
        /// </summary>
        public CoDIAException LoadFile(string path, BinaryHeader.Protocol protocol)
        {
            try
            {
                _Items.Clear();
                _Order.Clear();
                using (FileStream stream = File.OpenRead(path))
                using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8))
                {
                    _Header = BinaryHeader.Read(reader);
                    if (protocol != default(BinaryHeader.Protocol) && protocol != _Header.FileProtocol)
                    {
                        return new CoDIAException("The file " + path + " holds a " + _Header.FileProtocol + " dataset, not a " + protocol + " one.");
                    }
                    int count = reader.ReadInt32();
                    uint lastProgress = 0;
                    for (int i = 0; i < count; i++)
                    {
                        string name = reader.ReadString();
                        SetData(name, ReadValue(reader));
                        uint progress = (uint)((i + 1) * 100L / count);
                        if (progress != lastProgress && ProgressChanged != null)
                        {
                            ProgressChanged(progress);
                        }
                        lastProgress = progress;
                    }
                }
                return CoDIAException.Success;
            }
            catch (Exception e)
            {
                return new CoDIAException("The dataset file " + path + " cannot be read: " + e.Message, e);
            }
        }

        /// <summary>Writes the dataset to <paramref name="path"/> (header, then the items in order).</summary>
        public CoDIAException SaveFile(string path, BinaryHeader.Protocol protocol)
        {
            try
            {
                _Header.FileProtocol = protocol;
                using (FileStream stream = File.Create(path))
                using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    _Header.Write(writer);
                    writer.Write(_Order.Count);
                    foreach (string name in _Order)
                    {
                        writer.Write(name);
                        WriteValue(writer, _Items[name]);
                    }
                }
                return CoDIAException.Success;
            }
            catch (Exception e)
            {
                return new CoDIAException("The dataset file " + path + " cannot be written: " + e.Message, e);
            }
        }

        private enum ValueTag : byte
        {
            Null = 0, Boolean, I8, I16, I32, U8, U16, U32, Float, Double, String, LocalizedString, Reference, ReferenceList
        }

        private static void WriteValue(BinaryWriter writer, CoDIAValue value)
        {
            if (value == null) { writer.Write((byte)ValueTag.Null); return; }
            if (value is BooleanValue) { writer.Write((byte)ValueTag.Boolean); writer.Write(((BooleanValue)value).Value); return; }
            if (value is I8Value) { writer.Write((byte)ValueTag.I8); writer.Write(((I8Value)value).Value); return; }
            if (value is I16Value) { writer.Write((byte)ValueTag.I16); writer.Write(((I16Value)value).Value); return; }
            if (value is I32Value) { writer.Write((byte)ValueTag.I32); writer.Write(((I32Value)value).Value); return; }
            if (value is U8Value) { writer.Write((byte)ValueTag.U8); writer.Write(((U8Value)value).Value); return; }
            if (value is U16Value) { writer.Write((byte)ValueTag.U16); writer.Write(((U16Value)value).Value); return; }
            if (value is U32Value) { writer.Write((byte)ValueTag.U32); writer.Write(((U32Value)value).Value); return; }
            if (value is FloatValue) { writer.Write((byte)ValueTag.Float); writer.Write(((FloatValue)value).Value); return; }
            if (value is DoubleValue) { writer.Write((byte)ValueTag.Double); writer.Write(((DoubleValue)value).Value); return; }
            if (value is StringValue) { writer.Write((byte)ValueTag.String); writer.Write(((StringValue)value).Value ?? string.Empty); return; }
            if (value is LocalizedStringValue)
            {
                LocalizedStringValue text = (LocalizedStringValue)value;
                writer.Write((byte)ValueTag.LocalizedString);
                writer.Write(text.ResourceNamespace);
                writer.Write(text.Id);
                writer.Write(text.Uuid);
                writer.Write(string.IsNullOrEmpty(text.DefaultText) ? text.Text : text.DefaultText);
                writer.Write(text.Text);
                return;
            }
            if (value is DataObjectReferenceValue) { writer.Write((byte)ValueTag.Reference); writer.Write(value.ToString()); return; }
            if (value is DataObjectReferenceListValue)
            {
                DataObjectReferenceValue[] references = ((DataObjectReferenceListValue)value).Value;
                writer.Write((byte)ValueTag.ReferenceList);
                writer.Write(references.Length);
                foreach (DataObjectReferenceValue reference in references)
                {
                    writer.Write(reference == null ? string.Empty : reference.ToString());
                }
                return;
            }
            // any other value is kept as its text
            writer.Write((byte)ValueTag.String);
            writer.Write(value.ToString());
        }

        private static CoDIAValue ReadValue(BinaryReader reader)
        {
            ValueTag tag = (ValueTag)reader.ReadByte();
            switch (tag)
            {
                case ValueTag.Null: return null;
                case ValueTag.Boolean: return new BooleanValue(reader.ReadBoolean());
                case ValueTag.I8: return new I8Value(reader.ReadSByte());
                case ValueTag.I16: return new I16Value(reader.ReadInt16());
                case ValueTag.I32: return new I32Value(reader.ReadInt32());
                case ValueTag.U8: return new U8Value(reader.ReadByte());
                case ValueTag.U16: return new U16Value(reader.ReadUInt16());
                case ValueTag.U32: return new U32Value(reader.ReadUInt32());
                case ValueTag.Float: return new FloatValue(reader.ReadSingle());
                case ValueTag.Double: return new DoubleValue(reader.ReadDouble());
                case ValueTag.String: return new StringValue(reader.ReadString());
                case ValueTag.LocalizedString:
                    {
                        string resourceNamespace = reader.ReadString();
                        string id = reader.ReadString();
                        string uuid = reader.ReadString();
                        string defaultText = reader.ReadString();
                        string text = reader.ReadString();
                        return new LocalizedStringValue(resourceNamespace, id, uuid, defaultText, text);
                    }
                case ValueTag.Reference: return new DataObjectReferenceValue(reader.ReadString());
                case ValueTag.ReferenceList:
                    {
                        int count = reader.ReadInt32();
                        DataObjectReferenceValue[] references = new DataObjectReferenceValue[count];
                        for (int i = 0; i < count; i++)
                        {
                            references[i] = new DataObjectReferenceValue(reader.ReadString());
                        }
                        return new DataObjectReferenceListValue(references);
                    }
                default:
                    throw new InvalidDataException("Unknown value type " + (int)tag + " in dataset file.");
            }
        }
    }
}
