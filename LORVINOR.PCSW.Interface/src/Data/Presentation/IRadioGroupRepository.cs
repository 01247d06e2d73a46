/*
 * One radio group item: its index, caption and untyped value, plus an automation id.
 */
using System;

using LORVINOR.PCSW.Interface.WinFormBase;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IRadioGroupRepository : ITestAutomation
	{
		int Index { get; }
		string Caption { get; }
		Object Value { get; }
	}
}
