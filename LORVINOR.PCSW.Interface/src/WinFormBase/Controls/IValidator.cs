/*
 * Validator for a control: double Min and Max limits, string, text and float forms of the value,
 * and a ValidationUpdate event that passes the validator itself.
 */
using System;
using System.Windows.Forms;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface IValidator
	{
		bool IsValid { get; set; }
		string FormatValue { get; set; }
		double Min { get; set; }
		double Max { get; set; }
		string StrValue { get; }
		string Text { get; }
		double FloatValue { get; set; }
		IntPtr Handle { get; }
		Control Parent { get; }
		bool IsUserInteraction { get; }

		event ValidationEventHandler ValidationUpdate;
	}
}
