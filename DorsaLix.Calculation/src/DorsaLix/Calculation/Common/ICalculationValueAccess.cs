/*
 * Declares read access to one value as an untyped object, through typed getters for integer,
 * floating-point and string forms, and with its unit string.
 */
using System;

namespace DorsaLix.Calculation.Common
{
	public interface ICalculationValueAccess
	{
		Object Value
		{
			get;
		}

		byte AsByte
		{
			get;
		}

		sbyte AsSByte
		{
			get;
		}

		short AsInt16
		{
			get;
		}

		UInt16 AsUInt16
		{
			get;
		}

		int AsInt32
		{
			get;
		}

		UInt32 AsUInt32
		{
			get;
		}

		float AsSingle
		{
			get;
		}

		double AsDouble
		{
			get;
		}

		String AsString
		{
			get;
		}

		String Unit
		{
			get;
		}
	}
}
