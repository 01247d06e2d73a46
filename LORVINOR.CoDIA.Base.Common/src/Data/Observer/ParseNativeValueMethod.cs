using System;

namespace LORVINOR.CoDIA.Base.Common.Data.Observer
{
	/// <summary>
	/// Delegate for parsing the displayed string to the corresponding value linked to
	/// a variable of class "ParseNativeValueMethodArgs".
	/// </summary>
	public delegate void ParseNativeValueMethod(ParseNativeValueMethodArgs arguments);
}
