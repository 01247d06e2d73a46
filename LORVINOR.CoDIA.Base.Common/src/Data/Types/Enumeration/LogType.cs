using CoDIA.Infrastructure.Localization;

using System;
using System.ComponentModel;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
	/// <summary>
	/// Log level.
	/// </summary>
	[TypeConverter(typeof(LocalizableEnumConverter))]
	public enum LogType
	{
		/// <summary>
		/// The LocalizableEnumConverter above shows these texts in place of the raw enum names.
		/// </summary>
		[LocalizationAttribute("CommonFunction.BO.Types.Enumeration.LogType", "Info", "90C8DA17-600E-4c2c-BD97-E17E176A3DEC", "Info", "Type Info.")]
		Info,
		[LocalizationAttribute("CommonFunction.BO.Types.Enumeration.LogType", "Trace", "C8CAB34D-30B9-4437-996C-5347FF54EA74", "Trace", "Type Trace.")]
		Trace,
		/// <summary>
		/// The members take the implicit values Info 0, Trace 1 and Error 2, so reordering them
		/// changes stored or compared numbers.
		/// </summary>
		[LocalizationAttribute("CommonFunction.BO.Types.Enumeration.LogType", "Error", "47F6DDE9-9C7D-4296-A6CE-86A5C28FF46D", "Error", "Type Error.")]
		Error,
		/// <summary>
		/// Debug output; added after Error so the numbers above stay unchanged.
		/// </summary>
		Debug,
		/// <summary>
		/// Spellings used by the HistoROM module: INFO is Info, ERR is Error, Logfile (written to the
		/// log file) is Error.
		/// </summary>
		INFO = Info,
		ERR = Error,
		Logfile = Error
	}
}
