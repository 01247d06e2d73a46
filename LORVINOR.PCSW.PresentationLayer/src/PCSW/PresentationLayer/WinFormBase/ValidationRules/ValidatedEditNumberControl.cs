using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.ValidationRules
{
    /// <summary>
    /// Text editor for a floating point number within Min and Max. FloatValue shows the number
    /// formatted by FormatValue (a C format such as "%.3f", or a .NET numeric format); typed text
    /// is read back as a number in the current culture and is valid when it parses and lies within
    /// the range. InvalidateString is shown while no valid value is present.
    /// </summary>
    public class ValidatedEditNumberControl : EditControl
    {
        /// <summary>
        /// The number held.
        /// </summary>
        protected double floatValue;

        /// <summary>
        /// The text of the number as entered or formatted; empty when the number was set without
        /// text.
        /// </summary>
        protected string strValue = string.Empty;

        /// <summary>
        /// True while the user is editing (keys typed since the last notification).
        /// </summary>
        protected bool userInteraction;

        private string formatValue = string.Empty;
        private string invalidateString = string.Empty;
        private double min = double.MinValue;
        private double max = double.MaxValue;

        protected ValidatedEditNumberControl()
        {
            this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
        }

        /// <summary>
        /// The number; assigning shows it formatted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual double FloatValue
        {
            get { return this.floatValue; }
            set
            {
                this.floatValue = value;
                this.strValue = this.Format(value);
                this.isValid = this.IsInRange(value);
                this.Text = this.strValue;
            }
        }

        /// <summary>
        /// The text of the number; assigning shows the text and reads the number from it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string StrValue
        {
            get { return this.strValue; }
            set
            {
                this.strValue = (value == null) ? string.Empty : value;
                this.Text = this.strValue;
            }
        }

        /// <summary>
        /// Format of the number: a C format ("%.2f") or a .NET numeric format ("F2").
        /// </summary>
        public string FormatValue
        {
            get { return this.formatValue; }
            set { this.formatValue = (value == null) ? string.Empty : value; }
        }

        public double Min
        {
            get { return this.min; }
            set { this.min = value; }
        }

        public double Max
        {
            get { return this.max; }
            set { this.max = value; }
        }

        /// <summary>
        /// Text shown when the value is not valid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string InvalidateString
        {
            get { return this.invalidateString; }
            set
            {
                this.invalidateString = (value == null) ? string.Empty : value;
                if (!this.IsValid && this.invalidateString.Length > 0)
                {
                    this.Text = this.invalidateString;
                }
            }
        }

        public bool IsUserInteraction
        {
            get { return this.userInteraction; }
        }

        /// <summary>
        /// Reads the typed text: the number when it parses, and whether it lies within the range.
        /// </summary>
        protected virtual void OnEditValueChanged(object sender, EventArgs e)
        {
            this.strValue = this.Text;
            double value;
            if (double.TryParse(this.strValue, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                this.floatValue = value;
                this.isValid = this.IsInRange(value);
            }
            else
            {
                this.isValid = false;
            }
        }

        protected bool IsInRange(double value)
        {
            return !double.IsNaN(value) && value >= this.min && value <= this.max;
        }

        /// <summary>
        /// The number as text in FormatValue.
        /// </summary>
        protected string Format(double value)
        {
            if (this.formatValue.IndexOf('%') >= 0)
            {
                return DataHelper.Sprintf(this.formatValue, value);
            }
            return value.ToString(this.formatValue.Length > 0 ? this.formatValue : "G", CultureInfo.CurrentCulture);
        }
    }
}
