/*
 * Serializable status-bar content: an image, caption, hint and optional percentage fixed in the
 * constructor, plus an automation id for ITestAutomation that can be set later. Every IConvertible
 * member returns a fixed default without converting, and ToType hands back the object itself.
 */
using System;
using System.Drawing;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.Data.Presentation.Dtm;

namespace LORVINOR.PCSW.ComponentLayer.Data.Presentation.Dtm
{
    [Serializable]
    public class StatusBarRepository : IStatusBarRepository, ITestAutomation, IConvertible
    {
        #region fields
        Image image = null;
        string hint = null;
        string caption = null;
        string automationId = null;
        /// <summary>
        /// Public field behind the read-only Percent property; -1 remains when the constructor
        /// receives no percentage.
        /// </summary>
        public int percent = -1;
        #endregion 

        #region constructors
        /// <summary>
        /// The percent argument is a params array so callers may omit it, and only its first
        /// element is used. For example, (img, "c", "h") keeps -1, and (img, "c", "h", 40, 90)
        /// stores 40.
        /// </summary>
        public StatusBarRepository(Image image, string caption, string hint, params int[] percent)
        {
            this.hint = hint;
            this.image = image;
            this.caption = caption;
            // Covers an explicitly passed null array as well as an empty one.
            if (percent != null && percent.Length > 0)
                this.percent = percent[0];
        }
        #endregion 

        #region IStatusBarRepository Members

        public Image Image
        {
            get { return image; }
        }

        public string Hint
        {
            get { return hint; }
        }

        public string Caption
        {
            get { return caption; }
        }

        public int Percent
        {
            get { return percent; }
        }

        #endregion
        #region IConvertible Members

        public ulong ToUInt64(IFormatProvider provider)
        {
            return 0;
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return 0;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return 0;
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return new DateTime();
        }

        public float ToSingle(IFormatProvider provider)
        {
            return 0;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            return false;
        }

        public int ToInt32(IFormatProvider provider)
        {
            return 0;
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return 0;
        }

        public short ToInt16(IFormatProvider provider)
        {
            return 0;
        }

        public string ToString(IFormatProvider provider)
        {
            return null;
        }

        public byte ToByte(IFormatProvider provider)
        {
            return 0;
        }

        public char ToChar(IFormatProvider provider)
        {
            return '\0';
        }

        public long ToInt64(IFormatProvider provider)
        {
            return 0;
        }

        public TypeCode GetTypeCode()
        {
            // Reports an empty type code, matching the other members that convert to nothing.
            return TypeCode.Empty;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return new decimal();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            // conversionType is ignored; the same instance is returned for any requested type.
            return this;
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return 0;
        }

        #endregion
        #region ITestAutomation Members

        public string AutomationID
        {
            get
            {
                // Not set by the constructor, so it stays null until assigned. The copy
                // constructor of PCSWValueStatusBarRepository does not carry it over.
                return automationId;
            }
            set
            {
                automationId = value;
            }
        }

        #endregion
    }
}
