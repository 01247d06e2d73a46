// Stand-in for the CoDIA library (CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes), written from this project's callers.
using System;

using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes
{
    /// <summary>
    /// How a data object is reached in a HART device: its parameter (command) number and, for a
    /// parameter that exists once per module instance, the instance (0 for the first, 1 for the
    /// second, ...). A dynamic value (e.g. a measured value) changes in the device by itself and is
    /// read again on every access. Online the number selects the HART transaction: numbers up to
    /// 255 are sent as that command, larger ones as command 31 with the 16-bit number first in the
    /// data (see ProtocolSpecific.HART.HARTCommandAddress).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class CommunicationConfigHARTAttribute : DataObjectDecoratorAttributeBase
    {
        public CommunicationConfigHARTAttribute(short commandNumber)
            : this(commandNumber, 0, false)
        {
        }

        /// <summary>The callers name the flag isMimeTypeSupported; it marks a value the device changes by itself.</summary>
        public CommunicationConfigHARTAttribute(short commandNumber, bool isMimeTypeSupported)
            : this(commandNumber, 0, isMimeTypeSupported)
        {
        }

        public CommunicationConfigHARTAttribute(short commandNumber, byte instance)
            : this(commandNumber, instance, false)
        {
        }

        /// <summary>A parameter whose instance byte is given as a placeholder value.</summary>
        public CommunicationConfigHARTAttribute(short commandNumber, global::CoDIA.Extension.Frameworks.DataObjects.Framework.Placeholder instance)
            : this(commandNumber, (byte)instance, false)
        {
        }

        /// <summary>
        /// A part of a parameter: the instance, the mask of the bits the object takes from the value
        /// and the value's length in bytes.
        /// </summary>
        public CommunicationConfigHARTAttribute(short commandNumber, byte instance, long mask, int length)
            : this(commandNumber, instance, false)
        {
            Mask = mask;
            Length = length;
        }

        /// <summary>Mask of the bits the object takes from the parameter value (0: all).</summary>
        public long Mask { get; private set; }

        /// <summary>Length of the parameter value in bytes (0: the object's own length).</summary>
        public int Length { get; private set; }

        public CommunicationConfigHARTAttribute(short commandNumber, byte instance, bool isDataLocked)
        {
            CommandNumber = commandNumber;
            Instance = instance;
            IsDynamic = isDataLocked;
        }

        /// <summary>The HART parameter (command) number.</summary>
        public short CommandNumber { get; private set; }

        /// <summary>The module instance the parameter belongs to (0: the first or only one).</summary>
        public byte Instance { get; private set; }

        /// <summary>True for a value the device changes by itself (read again on every access).</summary>
        public bool IsDynamic { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            dataObject.HartCommandNumber = CommandNumber;
        }
    }

    /// <summary>
    /// The HART commands a data object is read and written with, as the device description names
    /// them (e.g. "Cmd 124" to read and "Cmd 125" to write). The first number in each text is the
    /// command; an empty text names none. A data object without a
    /// <see cref="CommunicationConfigHARTAttribute"/> is read with <see cref="ReadCommand"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class CommunicationAttribute : DataObjectDecoratorAttributeBase
    {
        public CommunicationAttribute(string readCommand, string writeCommand)
        {
            ReadCommandText = readCommand ?? string.Empty;
            WriteCommandText = writeCommand ?? string.Empty;
            ReadCommand = FirstNumber(ReadCommandText);
            WriteCommand = FirstNumber(WriteCommandText);
        }

        public string ReadCommandText { get; private set; }

        public string WriteCommandText { get; private set; }

        /// <summary>The read command number, -1 if the text names none.</summary>
        public int ReadCommand { get; private set; }

        /// <summary>The write command number, -1 if the text names none.</summary>
        public int WriteCommand { get; private set; }

        public override void Apply(DataObjectBase dataObject)
        {
            if (dataObject.HartCommandNumber < 0 && ReadCommand >= 0)
            {
                dataObject.HartCommandNumber = ReadCommand;
            }
        }

        private static int FirstNumber(string text)
        {
            int start = 0;
            while (start < text.Length && !char.IsDigit(text[start]))
            {
                start++;
            }
            int end = start;
            while (end < text.Length && char.IsDigit(text[end]))
            {
                end++;
            }
            int number;
            return end > start && int.TryParse(text.Substring(start, end - start), out number) && number <= short.MaxValue ? number : -1;
        }
    }
}
