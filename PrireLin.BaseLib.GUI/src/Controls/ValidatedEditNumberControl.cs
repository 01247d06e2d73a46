using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;

using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
	/// <summary>
	/// Text editor for a number within Min and Max (Min = Max = 0: any number). The number is shown
	/// in ValueFmt (a C format such as "%6.2f"); typed text is read back in the current culture.
	/// ValidationUpdate reports the validity after each change of the text; while the text is no valid number the
	/// editor shows the warning of OnShowInvalidateValue as tool tip. Initialize takes the value
	/// given or, for a parameter id, reads the parameter through the user interface's proxy, and
	/// raises InitializeFinished when the value is there.
	/// </summary>
	public class ValidatedEditNumberControl : EditControlBase
	{
		private double _InternalValue;
		private object _InitValue;
		private double _Min;
		private double _Max;
		private string _ValueFmt;
		private bool _IsValid;
		private bool _Setting;
		private readonly System.Windows.Forms.ToolTip _ToolTip = new System.Windows.Forms.ToolTip();

		/// <summary>Raised when the validity of the typed value changes.</summary>
		public event ValidationEventHandler ValidationUpdate;

		/// <summary>Raised when Initialize has its value.</summary>
		public event EventHandler InitializeFinished;

		public ValidatedEditNumberControl()
		{
			this.EditValueChanged += new EventHandler(OnTextValueChanged);
		}

		/// <summary>The number last read or set.</summary>
		[Browsable(false)]
		public double InternalValue
		{
			get { return _InternalValue; }
		}

		public double Min
		{
			get { return _Min; }
			set { _Min = value; }
		}

		public double Max
		{
			get { return _Max; }
			set { _Max = value; }
		}

		/// <summary>The display format, a C format ("%6.2f"); null or empty shows the number as it is.</summary>
		public string ValueFmt
		{
			get { return _ValueFmt; }
			set
			{
				_ValueFmt = value;
				if (_IsValid)
				{
					SetValue(_InternalValue);
				}
			}
		}

		/// <summary>Whether the text is a number within the range.</summary>
		[Browsable(false)]
		public bool IsValid
		{
			get { return _IsValid; }
		}

		/// <summary>Shows a text as it is and reads the number from it.</summary>
		public void SetValue(string value)
		{
			Text = value ?? string.Empty;
			OnTextValueChanged(this, EventArgs.Empty);
		}

		/// <summary>Shows a number in ValueFmt.</summary>
		public void SetValue(double value)
		{
			_Setting = true;
			try
			{
				_InternalValue = value;
				Text = Format(value);
			}
			finally
			{
				_Setting = false;
			}
			UpdateValidity(IsInRange(value));
		}

		/// <summary>
		/// Takes the value (a number, or text holding one); when it is none (infinite or empty) and
		/// a parameter id is given, the parameter is read through the proxy of the user interface.
		/// InitializeFinished follows once the value is set (or the read failed).
		/// </summary>
		public void Initialize(IPresentationBase userInterface, string parameterId, int requestId, object value, params bool[] options)
		{
			if (userInterface != null)
			{
				UserInterface = userInterface;
			}
			_InitValue = value;
			double number;
			if (TryGetNumber(value, out number))
			{
				SetValue(number);
				OnInitializeFinished();
				return;
			}
			IPresentationBase presentation = GetUserInterface();
			if (!string.IsNullOrEmpty(parameterId) && presentation != null && presentation.UserInteractionProxy != null)
			{
				presentation.UserInteractionProxy.SendMessage(presentation, (int)GUIRequestIDs.GUIReqId_GetModellParam, CoDIAException.Success,
					requestId, new CoDIAValueReaderCallback(OnParameterRead), new string[] { parameterId });
				return;
			}
			UpdateValidity(false);
			OnInitializeFinished();
		}

		private void OnParameterRead(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
		{
			double number;
			if (result != null && result.IsSuccess() && data != null && TryGetNumber(data.BoxedValue, out number))
			{
				_InitValue = data.BoxedValue;
				SetValue(number);
			}
			else
			{
				UpdateValidity(false);
			}
			OnInitializeFinished();
		}

		/// <summary>Raises InitializeFinished with the value taken (as number and as text).</summary>
		protected virtual void OnInitializeFinished()
		{
			if (InitializeFinished != null)
			{
				string text = (_InitValue == null) ? Text : Convert.ToString(_InitValue, CultureInfo.CurrentCulture);
				InitializeFinished(this, new ValidateEventArgs(_IsValid ? _InternalValue : double.NaN, text));
			}
		}

		/// <summary>The warning shown while the value is invalid; derived editors give their own text.</summary>
		protected virtual string OnShowInvalidateValue()
		{
			return string.Empty;
		}

		private void OnTextValueChanged(object sender, EventArgs e)
		{
			if (_Setting)
			{
				return;
			}
			double number;
			if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
			{
				_InternalValue = number;
				UpdateValidity(IsInRange(number));
			}
			else
			{
				UpdateValidity(false);
			}
		}

		private void UpdateValidity(bool isValid)
		{
			bool changed = (isValid != _IsValid);
			_IsValid = isValid;
			string warning = string.Empty;
			if (!isValid)
			{
				try
				{
					warning = OnShowInvalidateValue();
				}
				catch (Exception)
				{
					warning = string.Empty;
				}
			}
			_ToolTip.SetToolTip(this, warning);
			if (ValidationUpdate != null)
			{
				ValidationUpdate(isValid);
			}
		}

		private bool IsInRange(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				return false;
			}
			if (_Min == 0 && _Max == 0)
			{
				return true;
			}
			return value >= _Min && value <= _Max;
		}

		private static bool TryGetNumber(object value, out double number)
		{
			number = 0;
			if (value == null)
			{
				return false;
			}
			if (value is string)
			{
				return double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out number) && !double.IsInfinity(number);
			}
			try
			{
				number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				return false;
			}
			return !double.IsNaN(number) && !double.IsInfinity(number);
		}

		/// <summary>The number in ValueFmt: "%[width][.precision]f|e|g|d" as in C.</summary>
		private string Format(double value)
		{
			if (string.IsNullOrEmpty(_ValueFmt))
			{
				return value.ToString("G", CultureInfo.CurrentCulture);
			}
			Match m = Regex.Match(_ValueFmt, @"%(-?)(\d*)(?:\.(\d+))?([fFeEgGd])");
			if (!m.Success)
			{
				return value.ToString(_ValueFmt, CultureInfo.CurrentCulture);
			}
			int precision = m.Groups[3].Success && m.Groups[3].Value.Length > 0 ? int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) : 6;
			string text;
			switch (m.Groups[4].Value)
			{
				case "e":
				case "E":
					text = value.ToString(m.Groups[4].Value + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
					break;
				case "g":
				case "G":
					text = value.ToString("G" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
					break;
				case "d":
					text = Math.Round(value).ToString("F0", CultureInfo.CurrentCulture);
					break;
				default:
					text = value.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
					break;
			}
			// The field width pads with spaces; the editor shows the number without them.
			return _ValueFmt.Substring(0, m.Index) + text + _ValueFmt.Substring(m.Index + m.Length);
		}
	}
}

namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>The value a validating editor was initialised with: as number and as text.</summary>
	public class ValidateEventArgs : EventArgs
	{
		public ValidateEventArgs(double initArg, string strInitArg)
		{
			InitArg = initArg;
			StrInitArg = strInitArg ?? string.Empty;
		}

		public double InitArg { get; private set; }

		public string StrInitArg { get; private set; }
	}
}
