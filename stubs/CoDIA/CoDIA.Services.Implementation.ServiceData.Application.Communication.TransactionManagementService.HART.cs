// Stand-in for the CoDIA library (CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART), written from this project's callers.
using System;
using System.Collections;
using System.Text;

using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.Communication.TransactionManagementService;

namespace CoDIA.Services.Implementation.ServiceData.Application.Communication.TransactionManagementService.HART
{
    /// <summary>One HART transaction: the command number (0 to 255) and its request data bytes.</summary>
    [Serializable]
    public class HartTransactionRequest : TransactionRequestBase
    {
        private readonly byte _Command;
        private readonly byte[] _Data;

        public HartTransactionRequest(byte command, byte[] data)
        {
            _Command = command;
            _Data = data == null ? new byte[0] : (byte[])data.Clone();
        }

        public byte Command
        {
            get { return _Command; }
        }

        /// <summary>The request data bytes (a copy).</summary>
        public byte[] Data
        {
            get { return (byte[])_Data.Clone(); }
        }

        protected override void OnGetHashData(ArrayList customHashFields)
        {
            customHashFields.Add(_Command);
            customHashFields.Add(HartTransactionResponse.ToHex(_Data));
        }

        public override string ToString()
        {
            return "HART command " + _Command + " [" + HartTransactionResponse.ToHex(_Data) + "]";
        }
    }

    /// <summary>
    /// The answer to one HART transaction: <see cref="CommunicationException"/> tells whether the
    /// device answered at all (Success when it did); <see cref="Status"/> is the device's response
    /// code (0: done, else the HART error code) and <see cref="CommunicationData"/> the response
    /// data bytes.
    /// </summary>
    [Serializable]
    public class HartTransactionResponse : TransactionResponseBase
    {
        /// <summary>Response code of a command done without error.</summary>
        public const byte Success = 0;

        /// <summary>Response code "invalid selection" (e.g. an index the device does not have).</summary>
        public const byte InvalidSelection = 2;

        /// <summary>Response code "too few data bytes received".</summary>
        public const byte TooFewDataBytes = 5;

        /// <summary>Response code "access restricted" (the device is locked by another master).</summary>
        public const byte AccessRestricted = 16;

        /// <summary>Response code "command not implemented".</summary>
        public const byte CommandNotImplemented = 64;

        private readonly byte _Command;
        private readonly CoDIAException _CommunicationException;
        private readonly byte[] _CommunicationData;
        private readonly byte _Status;

        /// <summary>A response the device gave: its response code and data.</summary>
        public HartTransactionResponse(byte command, byte status, byte[] communicationData)
            : this(command, CoDIAException.Success, status, communicationData)
        {
        }

        public HartTransactionResponse(byte command, CoDIAException communicationException, byte status, byte[] communicationData)
        {
            _Command = command;
            _CommunicationException = communicationException ?? CoDIAException.Success;
            _Status = status;
            _CommunicationData = communicationData == null ? new byte[0] : (byte[])communicationData.Clone();
        }

        /// <summary>A transaction that got no answer from the device (communication failure).</summary>
        public static HartTransactionResponse Failed(byte command, CoDIAException communicationException)
        {
            return new HartTransactionResponse(command, communicationException ?? new CoDIAException("HART communication failed"), Success, null);
        }

        public byte Command
        {
            get { return _Command; }
        }

        public CoDIAException CommunicationException
        {
            get { return _CommunicationException; }
        }

        public byte[] CommunicationData
        {
            get { return (byte[])_CommunicationData.Clone(); }
        }

        public byte Status
        {
            get { return _Status; }
        }

        /// <summary>True when the device answered and reported no error.</summary>
        public bool IsSuccessful()
        {
            return _CommunicationException.IsSuccessful() && _Status == Success;
        }

        public override string ToString()
        {
            if (!_CommunicationException.IsSuccessful())
            {
                return "HART command " + _Command + ": " + _CommunicationException.Message;
            }
            return "HART command " + _Command + ": response code " + _Status + " [" + ToHex(_CommunicationData) + "]";
        }

        internal static string ToHex(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            if (data != null)
            {
                foreach (byte b in data)
                {
                    text.Append(b.ToString("X2"));
                }
            }
            return text.ToString();
        }
    }
}
