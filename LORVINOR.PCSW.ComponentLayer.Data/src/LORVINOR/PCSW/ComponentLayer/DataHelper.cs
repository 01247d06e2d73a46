#region REGION IMPORT NAMESPACE
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.Data.Arguments;
using LORVINOR.PCSW.ComponentLayer.Data.Arguments;
#endregion

namespace LORVINOR.PCSW.ComponentLayer
{
    /// <summary>
    /// Helpers shared by the PCSW layers: string checks, command type checks, C style
    /// formatting, numeric comparison, colour swatches and window messages.
    /// </summary>
    public sealed class DataHelper
    {
        /// <summary>
        /// Message a control sends to its parent to report a notification code.
        /// </summary>
        private const int WM_COMMAND = 0x0111;

        private DataHelper() { }

        #region Strings

        /// <summary>
        /// True for null and for a string of length zero; whitespace counts as content.
        /// </summary>
        public static bool IsNullOrEmptyString(string value)
        {
            return value == null || value.Length == 0;
        }

        #endregion

        #region Commands

        /// <summary>
        /// True when the argument carries a command that is a value of the given enum type.
        /// The enums share underlying values, so the check is on the exact type of the command.
        /// Null arguments, arguments without a command and commands of another type give false.
        /// </summary>
        public static bool IsCommandType(IPCSWEventArgs args, Type commandType)
        {
            PCSWEventArgsCommand commandArgs = args as PCSWEventArgsCommand;
            if (commandArgs == null || commandArgs.Command == null || commandType == null)
            {
                return false;
            }
            return commandArgs.Command.GetType() == commandType;
        }

        #endregion

        #region Numerics

        /// <summary>
        /// Compares two boxed numbers by value: negative when lhs is smaller, zero when equal,
        /// positive when greater. Two NaN values count as equal, and NaN is smaller than any
        /// other number. Null is smaller than any value; two nulls are equal. Values that are not
        /// numbers are compared with the default comparer.
        /// </summary>
        public static int CompareNumerics(object lhs, object rhs)
        {
            if (lhs == null || rhs == null)
            {
                return (lhs == null ? 0 : 1) - (rhs == null ? 0 : 1);
            }
            if (IsNumeric(lhs) && IsNumeric(rhs))
            {
                if (lhs is decimal && rhs is decimal)
                {
                    return ((decimal)lhs).CompareTo((decimal)rhs);
                }
                double left = Convert.ToDouble(lhs, CultureInfo.InvariantCulture);
                double right = Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
                return left.CompareTo(right);
            }
            return System.Collections.Comparer.Default.Compare(lhs, rhs);
        }

        private static bool IsNumeric(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #region Sprintf

        /// <summary>
        /// Formats the arguments the way C printf does: %[flags][width][.precision][length]type
        /// with the flags '-', '+', ' ', '0', '#', width and precision as digits or '*', and the
        /// types d, i, u, o, x, X, f, F, e, E, g, G, s, c and %. Length modifiers (h, l, L, ll,
        /// I64) are accepted and ignored. Numbers use the decimal separator of the current
        /// culture, so the result can be parsed back there. A lone '%' at the end stays as it is.
        /// </summary>
        public static string Sprintf(string format, params object[] args)
        {
            if (format == null)
            {
                return string.Empty;
            }
            if (args == null)
            {
                args = new object[] { null };
            }

            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            StringBuilder result = new StringBuilder();
            int argIndex = 0;
            int pos = 0;

            while (pos < format.Length)
            {
                char ch = format[pos];
                if (ch != '%')
                {
                    result.Append(ch);
                    pos++;
                    continue;
                }

                int start = pos;
                pos++;
                if (pos >= format.Length)
                {
                    result.Append('%');
                    break;
                }
                if (format[pos] == '%')
                {
                    result.Append('%');
                    pos++;
                    continue;
                }

                // flags
                bool leftAlign = false, plusSign = false, spaceSign = false, zeroPad = false, alternate = false;
                for (; pos < format.Length; pos++)
                {
                    char flag = format[pos];
                    if (flag == '-') leftAlign = true;
                    else if (flag == '+') plusSign = true;
                    else if (flag == ' ') spaceSign = true;
                    else if (flag == '0') zeroPad = true;
                    else if (flag == '#') alternate = true;
                    else break;
                }

                // width
                int width = 0;
                if (pos < format.Length && format[pos] == '*')
                {
                    width = Convert.ToInt32(NextArgument(args, ref argIndex), CultureInfo.InvariantCulture);
                    if (width < 0)
                    {
                        leftAlign = true;
                        width = -width;
                    }
                    pos++;
                }
                else
                {
                    while (pos < format.Length && char.IsDigit(format[pos]))
                    {
                        width = (width * 10) + (format[pos] - '0');
                        pos++;
                    }
                }

                // precision
                int precision = -1;
                if (pos < format.Length && format[pos] == '.')
                {
                    pos++;
                    precision = 0;
                    if (pos < format.Length && format[pos] == '*')
                    {
                        precision = Convert.ToInt32(NextArgument(args, ref argIndex), CultureInfo.InvariantCulture);
                        if (precision < 0)
                        {
                            precision = -1;
                        }
                        pos++;
                    }
                    else
                    {
                        while (pos < format.Length && char.IsDigit(format[pos]))
                        {
                            precision = (precision * 10) + (format[pos] - '0');
                            pos++;
                        }
                    }
                }

                // length modifiers carry no meaning for boxed values
                while (pos < format.Length && "hlLqjzt".IndexOf(format[pos]) >= 0)
                {
                    pos++;
                }
                if (pos + 2 < format.Length && format[pos] == 'I' && format[pos + 1] == '6' && format[pos + 2] == '4')
                {
                    pos += 3;
                }

                if (pos >= format.Length)
                {
                    // incomplete specification: copy it unchanged
                    result.Append(format, start, format.Length - start);
                    break;
                }

                char type = format[pos];
                pos++;

                string sign = string.Empty;
                string body;
                bool numeric = true;

                switch (type)
                {
                    case 'd':
                    case 'i':
                    {
                        long value = ToInt64(NextArgument(args, ref argIndex));
                        if (value < 0)
                        {
                            sign = "-";
                        }
                        else if (plusSign)
                        {
                            sign = "+";
                        }
                        else if (spaceSign)
                        {
                            sign = " ";
                        }
                        body = value == long.MinValue ? "9223372036854775808" : Math.Abs(value).ToString(CultureInfo.InvariantCulture);
                        body = ApplyIntegerPrecision(body, precision, value == 0);
                        break;
                    }
                    case 'u':
                    case 'o':
                    case 'x':
                    case 'X':
                    {
                        ulong value = ToUInt64(NextArgument(args, ref argIndex));
                        if (type == 'u')
                        {
                            body = value.ToString(CultureInfo.InvariantCulture);
                        }
                        else if (type == 'o')
                        {
                            body = Convert.ToString((long)value, 8);
                        }
                        else
                        {
                            body = value.ToString(type == 'x' ? "x" : "X", CultureInfo.InvariantCulture);
                        }
                        body = ApplyIntegerPrecision(body, precision, value == 0);
                        if (alternate && value != 0)
                        {
                            if (type == 'o' && !body.StartsWith("0"))
                            {
                                body = "0" + body;
                            }
                            else if (type == 'x')
                            {
                                sign = "0x";
                            }
                            else if (type == 'X')
                            {
                                sign = "0X";
                            }
                        }
                        break;
                    }
                    case 'f':
                    case 'F':
                    case 'e':
                    case 'E':
                    case 'g':
                    case 'G':
                    {
                        double value = ToDouble(NextArgument(args, ref argIndex));
                        bool negative = value < 0 || (value == 0 && double.IsNegativeInfinity(1 / value));
                        if (negative)
                        {
                            sign = "-";
                            value = -value;
                        }
                        else if (plusSign)
                        {
                            sign = "+";
                        }
                        else if (spaceSign)
                        {
                            sign = " ";
                        }
                        if (double.IsNaN(value) || double.IsInfinity(value))
                        {
                            body = double.IsNaN(value) ? "nan" : "inf";
                            if (char.IsUpper(type))
                            {
                                body = body.ToUpperInvariant();
                            }
                            // no zero padding for nan and inf
                            zeroPad = false;
                        }
                        else
                        {
                            body = FormatFloat(value, type, precision < 0 ? 6 : precision, alternate, numberFormat);
                        }
                        break;
                    }
                    case 's':
                    {
                        object value = NextArgument(args, ref argIndex);
                        body = value == null ? "(null)" : Convert.ToString(value, CultureInfo.CurrentCulture);
                        if (precision >= 0 && body.Length > precision)
                        {
                            body = body.Substring(0, precision);
                        }
                        numeric = false;
                        break;
                    }
                    case 'c':
                    {
                        object value = NextArgument(args, ref argIndex);
                        body = value is char ? value.ToString() : ((char)Convert.ToInt32(value, CultureInfo.InvariantCulture)).ToString();
                        numeric = false;
                        break;
                    }
                    default:
                    {
                        // unknown type: copy the specification unchanged
                        result.Append(format, start, pos - start);
                        continue;
                    }
                }

                int padding = width - sign.Length - body.Length;
                if (padding <= 0)
                {
                    result.Append(sign).Append(body);
                }
                else if (leftAlign)
                {
                    result.Append(sign).Append(body).Append(' ', padding);
                }
                else if (zeroPad && numeric && !(precision >= 0 && "diuoxX".IndexOf(type) >= 0))
                {
                    result.Append(sign).Append('0', padding).Append(body);
                }
                else
                {
                    result.Append(' ', padding).Append(sign).Append(body);
                }
            }

            return result.ToString();
        }

        private static object NextArgument(object[] args, ref int argIndex)
        {
            if (argIndex >= args.Length)
            {
                throw new ArgumentException("Sprintf: the format names more values than are given.", "args");
            }
            return args[argIndex++];
        }

        private static long ToInt64(object value)
        {
            if (value is float || value is double || value is decimal)
            {
                // C takes the integral part
                return Convert.ToInt64(Math.Truncate(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
            }
            if (value is ulong)
            {
                return unchecked((long)(ulong)value);
            }
            if (value is char)
            {
                return (char)value;
            }
            return Convert.ToInt64(value, CultureInfo.CurrentCulture);
        }

        private static ulong ToUInt64(object value)
        {
            // Negative values wrap around at the width of their own type, as in C.
            if (value is sbyte) return unchecked((byte)(sbyte)value);
            if (value is short) return unchecked((ushort)(short)value);
            if (value is int) return unchecked((uint)(int)value);
            if (value is long) return unchecked((ulong)(long)value);
            if (value is ulong) return (ulong)value;
            return unchecked((ulong)ToInt64(value));
        }

        private static string ApplyIntegerPrecision(string digits, int precision, bool isZero)
        {
            if (precision == 0 && isZero)
            {
                return string.Empty;
            }
            if (precision > digits.Length)
            {
                return new string('0', precision - digits.Length) + digits;
            }
            return digits;
        }

        private static double ToDouble(object value)
        {
            if (value is string)
            {
                return double.Parse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture);
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Formats a non-negative finite number for f, e or g.
        /// </summary>
        private static string FormatFloat(double value, char type, int precision, bool alternate, NumberFormatInfo numberFormat)
        {
            string body;
            switch (type)
            {
                case 'f':
                case 'F':
                    body = value.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), numberFormat);
                    if (alternate && precision == 0)
                    {
                        body += numberFormat.NumberDecimalSeparator;
                    }
                    return body;

                case 'e':
                case 'E':
                    body = FormatExponent(value, precision, numberFormat);
                    if (alternate && precision == 0)
                    {
                        body = body.Insert(body.IndexOf('e'), numberFormat.NumberDecimalSeparator);
                    }
                    return type == 'E' ? body.ToUpperInvariant() : body;

                default:
                {
                    // %g: significant digits P; exponent X of the e form decides the style.
                    int significant = precision == 0 ? 1 : precision;
                    string exponentForm = FormatExponent(value, significant - 1, numberFormat);
                    int exponent = int.Parse(exponentForm.Substring(exponentForm.IndexOf('e') + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
                    if (significant > exponent && exponent >= -4)
                    {
                        body = value.ToString("F" + (significant - 1 - exponent).ToString(CultureInfo.InvariantCulture), numberFormat);
                        if (!alternate)
                        {
                            body = TrimFractionZeros(body, numberFormat.NumberDecimalSeparator);
                        }
                    }
                    else
                    {
                        int ePos = exponentForm.IndexOf('e');
                        string mantissa = exponentForm.Substring(0, ePos);
                        if (!alternate)
                        {
                            mantissa = TrimFractionZeros(mantissa, numberFormat.NumberDecimalSeparator);
                        }
                        body = mantissa + exponentForm.Substring(ePos);
                    }
                    return type == 'G' ? body.ToUpperInvariant() : body;
                }
            }
        }

        /// <summary>
        /// d.ddde+XX with at least two exponent digits, as C writes it.
        /// </summary>
        private static string FormatExponent(double value, int precision, NumberFormatInfo numberFormat)
        {
            string pattern = precision > 0 ? "0." + new string('0', precision) + "e+00" : "0e+00";
            return value.ToString(pattern, numberFormat);
        }

        private static string TrimFractionZeros(string number, string decimalSeparator)
        {
            int separator = number.IndexOf(decimalSeparator, StringComparison.Ordinal);
            if (separator < 0)
            {
                return number;
            }
            string trimmed = number.TrimEnd('0');
            if (trimmed.EndsWith(decimalSeparator, StringComparison.Ordinal))
            {
                trimmed = trimmed.Substring(0, trimmed.Length - decimalSeparator.Length);
            }
            return trimmed;
        }

        #endregion

        #region Images

        /// <summary>
        /// Creates an image of the given size filled with the colour, used as a colour swatch.
        /// Returns null when the size has no area.
        /// </summary>
        public static Image CreateMemoryImage(Color color, Size size)
        {
            if (size.Width <= 0 || size.Height <= 0)
            {
                return null;
            }
            Bitmap image = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, 0, 0, size.Width, size.Height);
            }
            return image;
        }

        #endregion

        #region Window messages

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static bool nativeMessagesAvailable = true;

        /// <summary>
        /// Sends a window message and returns its result. Where the system offers no user32
        /// (Mono on Linux) the message goes straight to the window procedure of the Windows Forms
        /// control that owns the handle; a handle of no such control gives IntPtr.Zero.
        /// </summary>
        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (nativeMessagesAvailable)
            {
                try
                {
                    return NativeSendMessage(hWnd, msg, wParam, lParam);
                }
                catch (DllNotFoundException)
                {
                    nativeMessagesAvailable = false;
                }
                catch (EntryPointNotFoundException)
                {
                    nativeMessagesAvailable = false;
                }
            }

            Control control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return IntPtr.Zero;
            }
            Message message = Message.Create(hWnd, msg, wParam, lParam);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);
            object[] parameters = new object[] { message };
            wndProc.Invoke(control, parameters);
            return ((Message)parameters[0]).Result;
        }

        /// <summary>
        /// Reports a notification code of a control to its parent, the way a Windows control
        /// does: a WM_COMMAND message with the code in the high word of wParam and the control
        /// handle in lParam. The low word, where a dialog control would put its id, tells whether
        /// the user caused the notification (1) or not (0). Without a parent window nothing is
        /// sent.
        /// </summary>
        public static void ProcessNotification(int code, IntPtr handle, Control parent, bool isUserInteraction)
        {
            if (parent == null || !parent.IsHandleCreated)
            {
                return;
            }
            int wParam = ((code & 0xFFFF) << 16) | (isUserInteraction ? 1 : 0);
            SendMessage(parent.Handle, WM_COMMAND, new IntPtr(wParam), handle);
        }

        #endregion
    }
}
