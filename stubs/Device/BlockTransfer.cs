// Stand-in for the HART device, written from this project's callers: the block-transfer service of
// the device (prepare, status poll, open port, transfer, close port) that the communication adapter's
// HART decorators (027/028) use to read HistoROM trend and events, the event list, the error
// documentation, tank traces and envelope, reference and map-vector curves, and to write the map
// vector; its blocks are kept in the device image file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART;

namespace Device
{
    /// <summary>
    /// The device's block-transfer service, configured and filled by the image file:
    /// <code>
    /// &lt;BlockTransfer PrepareCommand="150" StatusCommand="151" OpenCloseCommand="152" TransferCommand="153"
    ///                OpenFunctionCode="1" CloseFunctionCode="2" EndOfTransferItemId="255" /&gt;
    /// &lt;Block Name="EnvelopeCurve" Layout="Curve" ItemId="2" XUnit="1002" YUnit="1660" SampleDataType="2"
    ///        XMin="0" XMax="10" Data="..." /&gt;
    /// </code>
    /// Block attributes: Name, Layout, TransactionId, ItemId, XUnit, YUnit, SampleDataType (0 float,
    /// 1 unsigned 8, 2 unsigned 16, 3 unsigned 32, 4 signed 8, 5 signed 16, 6 signed 32), XMin and
    /// XMax (the range of the block's samples: a read answers those within the range it asks for; else
    /// the requested range), PointSize (bytes a point, else
    /// the sample size), Entries or RecordSize (Events: the entry count answered, else data length
    /// / record size), Data (hex).
    /// A session runs: prepare (the device picks the block the request names and answers its
    /// description), status polls (<c>StatusPolls</c> answers "in progress" (50), then "ready"
    /// (100) with the block's length), open port (function code <c>OpenFunctionCode</c>, the frame
    /// size the request asks for, at most 248), transfers (request: transaction id, function,
    /// count, master offset (2), device offset (2, big-endian), optional data; answer: the same
    /// header with the count of bytes sent, then the bytes), close port (<c>CloseFunctionCode</c>).
    /// Data written by transfers (a request carrying data, or one on <c>TransferWriteCommand</c>)
    /// replaces the block's data at close (or end of transfer) and the image file is saved.
    /// Request layouts (by the prepare request's length): 3 bytes "Events" (transaction id,
    /// version, filter option: event list and HistoROM events), 25 bytes "Trend" (transaction id,
    /// version, block size (2), filter option, frame size, reserved), 20 bytes or more "Curve"
    /// (transaction id, block instance, item id, version, bit resolution, x unit (2), x min (4),
    /// x max (4), x decimation (4), compression type); a Curve prepare whose item id is
    /// <c>EndOfTransferItemId</c> is the end of transfer. A Block matches by its Layout, ItemId
    /// (Curve) and, when given, TransactionId (one or more numbers). Prepare statuses the device
    /// answers: <c>TrendPrepareStatus</c>, <c>EventsPrepareStatus</c>, <c>CurvePrepareStatus</c>; the
    /// status poll's "ready" is 100 (Trend, Events) or <c>CurveReadyStatus</c> (Curve); a Block's
    /// PrepareStatus / ReadyStatus attributes override them. A prepare on transaction id
    /// <c>EndOfTransferTransactionId</c> is an end of transfer too (answered with
    /// <c>EndOfTransferStatus</c>, else the curve prepare status).
    /// <c>BusyOpens</c> open requests and <c>BusyTransfers</c> read transfers of each session are
    /// answered with <c>BusyResponseCode</c> first (the device is busy filling the block); the first
    /// <c>BusyPrepares</c> prepares after the image is loaded answer the prepare status
    /// <c>PrepareBusyStatus</c> (busy with an earlier job). A request the session does not allow (no
    /// block, port not open, offset past the block's end, unknown function code) answers with
    /// response code 2 (invalid selection).
    /// </summary>
    public class BlockTransfer
    {
        public const byte StatusInProgress = 50;
        public const byte StatusReady = 100;
        public const int MaxFrameSize = 248;

        private sealed class Block
        {
            public string Name;
            public string Layout;
            public List<byte> TransactionIds = new List<byte>();
            public int ItemId = -1;
            public ushort XUnit;
            public ushort YUnit;
            public byte SampleDataType;
            public float? XMin;
            public float? XMax;
            public int Entries = -1;
            public int RecordSize = 1;
            public int PointSize;
            public int PrepareStatus = -1;
            public int ReadyStatus = -1;
            public byte[] Data;
            public XmlElement Element;

            public int SampleSize
            {
                get
                {
                    switch (SampleDataType)
                    {
                        case 1:
                        case 4:
                            return 1;
                        case 2:
                        case 5:
                            return 2;
                        default:
                            return 4;
                    }
                }
            }
        }

        private sealed class Session
        {
            public Block Block;
            public byte[] Prepare;
            public byte[] Data;
            public float? XMin;
            public float? XMax;
            public int PollsLeft;
            public int BusyLeft;
            public int BusyTransfersLeft;
            public bool Open;
            public int FrameSize;
            public byte[] Written;
            public int WrittenLength;
        }

        private readonly List<Block> _Blocks = new List<Block>();
        private readonly Action _Save;
        private Session _Session;

        public int PrepareCommand = -1;
        public int StatusCommand = -1;
        public int OpenCloseCommand = -1;
        public int TransferCommand = -1;
        public int TransferWriteCommand = -1;
        public byte OpenFunctionCode = 1;
        public byte CloseFunctionCode = 2;
        public int EndOfTransferItemId = 255;
        public int EndOfTransferTransactionId = -1;
        public int EndOfTransferStatus = -1;
        public int StatusPolls = 1;
        public int BusyOpens;
        public int BusyTransfers;
        public int BusyPrepares;
        public byte PrepareBusyStatus = 32;
        public byte BusyResponseCode = 32;
        public byte TrendPrepareStatus;
        public byte EventsPrepareStatus;
        public byte CurvePrepareStatus = StatusReady;
        public byte CurveReadyStatus = StatusReady;
        public int DefaultFrameSize = 32;

        public BlockTransfer(Action save)
        {
            _Save = save;
        }

        /// <summary>Number of blocks in the image.</summary>
        public int Count
        {
            get { return _Blocks.Count; }
        }

        /// <summary>The block commands (-1 for those the image does not give).</summary>
        public IEnumerable<int> Commands
        {
            get { return new int[] { PrepareCommand, StatusCommand, OpenCloseCommand, TransferCommand, TransferWriteCommand }; }
        }

        /// <summary>Reads the &lt;BlockTransfer&gt; settings.</summary>
        public void Configure(XmlElement element)
        {
            PrepareCommand = Int(element, "PrepareCommand", PrepareCommand);
            StatusCommand = Int(element, "StatusCommand", StatusCommand);
            OpenCloseCommand = Int(element, "OpenCloseCommand", OpenCloseCommand);
            TransferCommand = Int(element, "TransferCommand", TransferCommand);
            TransferWriteCommand = Int(element, "TransferWriteCommand", TransferWriteCommand);
            OpenFunctionCode = (byte)Int(element, "OpenFunctionCode", OpenFunctionCode);
            CloseFunctionCode = (byte)Int(element, "CloseFunctionCode", CloseFunctionCode);
            EndOfTransferItemId = Int(element, "EndOfTransferItemId", EndOfTransferItemId);
            EndOfTransferTransactionId = Int(element, "EndOfTransferTransactionId", EndOfTransferTransactionId);
            EndOfTransferStatus = Int(element, "EndOfTransferStatus", EndOfTransferStatus);
            StatusPolls = Int(element, "StatusPolls", StatusPolls);
            BusyOpens = Int(element, "BusyOpens", BusyOpens);
            BusyTransfers = Int(element, "BusyTransfers", BusyTransfers);
            BusyPrepares = Int(element, "BusyPrepares", BusyPrepares);
            PrepareBusyStatus = (byte)Int(element, "PrepareBusyStatus", PrepareBusyStatus);
            BusyResponseCode = (byte)Int(element, "BusyResponseCode", BusyResponseCode);
            TrendPrepareStatus = (byte)Int(element, "TrendPrepareStatus", TrendPrepareStatus);
            EventsPrepareStatus = (byte)Int(element, "EventsPrepareStatus", EventsPrepareStatus);
            CurvePrepareStatus = (byte)Int(element, "CurvePrepareStatus", CurvePrepareStatus);
            CurveReadyStatus = (byte)Int(element, "CurveReadyStatus", CurveReadyStatus);
            DefaultFrameSize = Math.Min(MaxFrameSize, Int(element, "DefaultFrameSize", DefaultFrameSize));
        }

        /// <summary>Reads a &lt;Block&gt; element.</summary>
        public void Add(XmlElement element)
        {
            Block block = new Block();
            block.Name = element.GetAttribute("Name");
            block.Layout = element.GetAttribute("Layout");
            if (block.Layout != "Trend" && block.Layout != "Events" && block.Layout != "Curve")
            {
                throw new FormatException("block " + block.Name + ": Layout must be Trend, Events or Curve");
            }
            foreach (string id in element.GetAttribute("TransactionId").Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                block.TransactionIds.Add((byte)Number(id));
            }
            block.ItemId = Int(element, "ItemId", -1);
            block.XUnit = (ushort)Int(element, "XUnit", 0);
            block.YUnit = (ushort)Int(element, "YUnit", 0);
            block.SampleDataType = (byte)Int(element, "SampleDataType", 0);
            if (element.HasAttribute("XMin"))
            {
                block.XMin = float.Parse(element.GetAttribute("XMin"), CultureInfo.InvariantCulture);
            }
            if (element.HasAttribute("XMax"))
            {
                block.XMax = float.Parse(element.GetAttribute("XMax"), CultureInfo.InvariantCulture);
            }
            block.Entries = Int(element, "Entries", -1);
            block.RecordSize = Math.Max(1, Int(element, "RecordSize", 1));
            block.PointSize = Int(element, "PointSize", 0);
            block.PrepareStatus = Int(element, "PrepareStatus", -1);
            block.ReadyStatus = Int(element, "ReadyStatus", -1);
            block.Data = DeviceImage.FromHex(element.GetAttribute("Data"));
            block.Element = element;
            _Blocks.Add(block);
        }

        /// <summary>True for the commands of the block-transfer service.</summary>
        public bool Handles(byte command)
        {
            return command == PrepareCommand || command == StatusCommand || command == OpenCloseCommand
                || command == TransferCommand || command == TransferWriteCommand;
        }

        /// <summary>The data of the named block (a copy), or null.</summary>
        public byte[] GetData(string name)
        {
            foreach (Block block in _Blocks)
            {
                if (block.Name == name)
                {
                    return (byte[])block.Data.Clone();
                }
            }
            return null;
        }

        /// <summary>Answers one block-transfer transaction (the caller holds the image's lock).</summary>
        public HartTransactionResponse Execute(HartTransactionRequest request)
        {
            byte command = request.Command;
            byte[] data = request.Data ?? new byte[0];
            if (command == PrepareCommand)
            {
                return Prepare(command, data);
            }
            if (command == StatusCommand)
            {
                return Status(command, data);
            }
            if (command == OpenCloseCommand)
            {
                return OpenClose(command, data);
            }
            return Transfer(command, data, command == TransferWriteCommand);
        }

        private HartTransactionResponse Prepare(byte command, byte[] data)
        {
            if (data.Length < 3)
            {
                return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
            }
            string layout = data.Length == 3 ? "Events" : data.Length == 25 ? "Trend" : data.Length >= 20 ? "Curve" : null;
            if (data[0] == EndOfTransferTransactionId || (layout == "Curve" && data[2] == EndOfTransferItemId))
            {
                // End of transfer: the session ends (a written block is stored).
                EndSession();
                byte done = EndOfTransferStatus >= 0 ? (byte)EndOfTransferStatus : CurvePrepareStatus;
                return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], data[1], data[2], done });
            }
            Block block = Find(layout, data);
            if (block == null)
            {
                Log.Warn(this, "Device: prepare " + DeviceImage.ToHex(data) + ": no block of this kind");
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            if (BusyPrepares > 0)
            {
                // still busy with an earlier job: the prepare status says so, the request is echoed
                BusyPrepares--;
                byte[] busy = new byte[Math.Max(6, Math.Min(data.Length, 9))];
                Array.Copy(data, busy, Math.Min(3, data.Length));
                busy[layout == "Trend" ? 5 : 3] = PrepareBusyStatus;
                return Answer(command, HartTransactionResponse.Success, busy);
            }
            EndSession();
            Session session = new Session();
            session.Block = block;
            session.Prepare = data;
            Select(session);
            session.PollsLeft = StatusPolls;
            session.BusyLeft = BusyOpens;
            session.BusyTransfersLeft = BusyTransfers;
            _Session = session;
            Log.Info(this, "Device: block " + block.Name + " prepared (" + block.Data.Length + " bytes).");
            byte[] answer;
            switch (layout)
            {
                case "Trend":
                    // Block size: the entries asked for when the device holds trend data, else 0.
                    answer = new byte[] { data[0], data[1], block.Data.Length == 0 ? (byte)0 : data[2], block.Data.Length == 0 ? (byte)0 : data[3], data[4], PrepareStatusOf(block, TrendPrepareStatus) };
                    break;
                case "Events":
                    int entries = EntriesOf(block);
                    answer = new byte[] { data[0], data[1], data[2], PrepareStatusOf(block, EventsPrepareStatus), (byte)(entries >> 8), (byte)entries };
                    break;
                default:
                    answer = new byte[] { data[0], data[1], data[2], PrepareStatusOf(block, CurvePrepareStatus), (byte)(block.XUnit >> 8), (byte)block.XUnit, (byte)(block.YUnit >> 8), (byte)block.YUnit, block.SampleDataType };
                    break;
            }
            return Answer(command, HartTransactionResponse.Success, answer);
        }

        private HartTransactionResponse Status(byte command, byte[] data)
        {
            if (data.Length < 1)
            {
                return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
            }
            Session session = _Session;
            if (session == null)
            {
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            Block block = session.Block;
            byte status = block.ReadyStatus >= 0 ? (byte)block.ReadyStatus : block.Layout == "Curve" ? CurveReadyStatus : StatusReady;
            if (session.PollsLeft > 0)
            {
                session.PollsLeft--;
                status = StatusInProgress;
            }
            switch (block.Layout)
            {
                case "Trend":
                    return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], status });
                case "Events":
                    int entries = EntriesOf(block);
                    return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], status, (byte)(entries >> 8), (byte)entries });
                default:
                    // transaction id, block instance, item id, status, length (2), points (2),
                    // compression type, compression status, x min (4), x max (4), x decimation (4),
                    // bit resolution
                    byte[] prepare = session.Prepare;
                    byte[] answer = new byte[23];
                    answer[0] = data[0];
                    answer[1] = data.Length > 1 ? data[1] : prepare[1];
                    answer[2] = data.Length > 2 ? data[2] : prepare[2];
                    answer[3] = status;
                    int length = session.Data.Length;
                    int points = length / (block.PointSize > 0 ? block.PointSize : block.SampleSize);
                    answer[4] = (byte)(length >> 8);
                    answer[5] = (byte)length;
                    answer[6] = (byte)(points >> 8);
                    answer[7] = (byte)points;
                    answer[8] = 0;
                    answer[9] = 0;
                    Float(session.XMin, prepare, 7, answer, 10);
                    Float(session.XMax, prepare, 11, answer, 14);
                    Array.Copy(prepare, 15, answer, 18, 4);
                    answer[22] = prepare[4];
                    return Answer(command, HartTransactionResponse.Success, answer);
            }
        }

        private HartTransactionResponse OpenClose(byte command, byte[] data)
        {
            if (data.Length < 5)
            {
                return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
            }
            if (data[1] == CloseFunctionCode)
            {
                EndSession();
                return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], data[1], data[2], data[3], data[4], 0, 0 });
            }
            if (data[1] != OpenFunctionCode)
            {
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            Session session = _Session;
            if (session == null)
            {
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            if (session.BusyLeft > 0)
            {
                session.BusyLeft--;
                return Answer(command, BusyResponseCode, null);
            }
            session.Open = true;
            session.FrameSize = data[2] == 0 ? DefaultFrameSize : Math.Min((int)data[2], MaxFrameSize);
            return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], data[1], data[2], 0, 0, 0, 0 });
        }

        private HartTransactionResponse Transfer(byte command, byte[] data, bool write)
        {
            if (data.Length < 7)
            {
                return Answer(command, HartTransactionResponse.TooFewDataBytes, null);
            }
            Session session = _Session;
            if (session == null || !session.Open)
            {
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            int offset = (data[5] << 8) | data[6];
            if (write || data.Length > 7)
            {
                int count = Math.Min((int)data[2], data.Length - 7);
                if (count <= 0)
                {
                    count = data.Length - 7;
                }
                if (session.Written == null)
                {
                    session.Written = new byte[Math.Max(offset + count, session.Block.Data.Length)];
                }
                if (session.Written.Length < offset + count)
                {
                    Array.Resize(ref session.Written, offset + count);
                }
                Array.Copy(data, 7, session.Written, offset, count);
                session.WrittenLength = Math.Max(session.WrittenLength, offset + count);
                return Answer(command, HartTransactionResponse.Success, new byte[] { data[0], data[1], (byte)count, data[3], data[4], data[5], data[6] });
            }
            if (session.BusyTransfersLeft > 0)
            {
                session.BusyTransfersLeft--;
                return Answer(command, BusyResponseCode, null);
            }
            byte[] block = session.Data;
            if (offset >= block.Length)
            {
                return Answer(command, HartTransactionResponse.InvalidSelection, null);
            }
            int n = Math.Min(session.FrameSize, block.Length - offset);
            byte[] answer = new byte[7 + n];
            answer[0] = data[0];
            answer[1] = data[1];
            answer[2] = (byte)n;
            answer[3] = data[3];
            answer[4] = data[4];
            answer[5] = data[5];
            answer[6] = data[6];
            Array.Copy(block, offset, answer, 7, n);
            return Answer(command, HartTransactionResponse.Success, answer);
        }

        /// <summary>Ends the session; data written in it becomes the block's data and is saved.</summary>
        private void EndSession()
        {
            Session session = _Session;
            _Session = null;
            if (session == null || session.Written == null)
            {
                return;
            }
            byte[] value = new byte[session.WrittenLength];
            Array.Copy(session.Written, value, value.Length);
            session.Block.Data = value;
            session.Block.Element.SetAttribute("Data", DeviceImage.ToHex(value));
            if (session.Block.Layout == "Curve" && session.Prepare.Length >= 15
                && BigEndianFloat(session.Prepare, 7) < BigEndianFloat(session.Prepare, 11))
            {
                // the range the writer gave with its prepare (x min, x max); a writer that gives none (0, 0, as the
                // map vector write: its points carry their own x) leaves the block's range as it was
                session.Block.XMin = BigEndianFloat(session.Prepare, 7);
                session.Block.XMax = BigEndianFloat(session.Prepare, 11);
                session.Block.Element.SetAttribute("XMin", session.Block.XMin.Value.ToString("R", CultureInfo.InvariantCulture));
                session.Block.Element.SetAttribute("XMax", session.Block.XMax.Value.ToString("R", CultureInfo.InvariantCulture));
            }
            Log.Info(this, "Device: block " + session.Block.Name + " written, " + value.Length + " bytes.");
            _Save();
        }

        /// <summary>
        /// The block a prepare names: of its layout, of its item id (Curve, when the block has
        /// one); blocks bound to the request's transaction id come before blocks bound to none.
        /// </summary>
        private Block Find(string layout, byte[] data)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                foreach (Block block in _Blocks)
                {
                    if (block.Layout != layout)
                    {
                        continue;
                    }
                    if (pass == 0 ? !block.TransactionIds.Contains(data[0]) : block.TransactionIds.Count > 0)
                    {
                        continue;
                    }
                    if (layout == "Curve" && block.ItemId >= 0 && block.ItemId != data[2])
                    {
                        continue;
                    }
                    return block;
                }
            }
            return null;
        }

        /// <summary>
        /// The data a session answers: of a curve with a range (one sample a point), the samples within the range its
        /// prepare asks for (x min, x max), with the x of the first and the last of them; else the whole block.
        /// </summary>
        private static void Select(Session session)
        {
            Block block = session.Block;
            session.Data = block.Data;
            session.XMin = block.XMin;
            session.XMax = block.XMax;
            int points = block.Data.Length / block.SampleSize;
            if (block.Layout != "Curve" || block.PointSize > 0 || !(block.XMin < block.XMax) || points < 2 || session.Prepare.Length < 15)
            {
                return;
            }
            float lower = BigEndianFloat(session.Prepare, 7);
            float upper = BigEndianFloat(session.Prepare, 11);
            if (!(lower < upper))
            {
                return;
            }
            float delta = (block.XMax.Value - block.XMin.Value) / (points - 1);
            int first = Math.Max(0, (int)Math.Ceiling((lower - block.XMin.Value) / delta - 0.001f));
            int last = Math.Min(points - 1, (int)Math.Floor((upper - block.XMin.Value) / delta + 0.001f));
            if (first > last)
            {
                return;
            }
            session.Data = new byte[(last - first + 1) * block.SampleSize];
            Array.Copy(block.Data, first * block.SampleSize, session.Data, 0, session.Data.Length);
            session.XMin = block.XMin.Value + first * delta;
            session.XMax = block.XMin.Value + last * delta;
        }

        private static byte PrepareStatusOf(Block block, byte status)
        {
            return block.PrepareStatus >= 0 ? (byte)block.PrepareStatus : status;
        }

        private static int EntriesOf(Block block)
        {
            return block.Entries >= 0 ? block.Entries : block.Data.Length / block.RecordSize;
        }

        /// <summary>A big-endian float: the block's own value when it has one, else the request's.</summary>
        private static void Float(float? value, byte[] request, int requestOffset, byte[] answer, int answerOffset)
        {
            if (value.HasValue)
            {
                byte[] bytes = BitConverter.GetBytes(value.Value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                Array.Copy(bytes, 0, answer, answerOffset, 4);
            }
            else
            {
                Array.Copy(request, requestOffset, answer, answerOffset, 4);
            }
        }

        private static float BigEndianFloat(byte[] data, int offset)
        {
            byte[] bytes = new byte[4];
            Array.Copy(data, offset, bytes, 0, 4);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return BitConverter.ToSingle(bytes, 0);
        }

        private static HartTransactionResponse Answer(byte command, byte status, byte[] data)
        {
            return new HartTransactionResponse(command, CoDIAException.Success, status, data);
        }

        private static int Int(XmlElement element, string name, int value)
        {
            return element.HasAttribute(name) ? Number(element.GetAttribute(name)) : value;
        }

        private static int Number(string text)
        {
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return int.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
