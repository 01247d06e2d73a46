/*
 * Cloneable wrapper around a settable boxed value, identified by read-only reference and area ids.
 */
using System;

namespace LORVINOR.PCSW.Interface.Data
{
	public interface IPCSWValue : ICloneable
	{
		object BoxedValue
		{
			get;
			set;
		}

		string ReferenceID
		{
			get;
		}

		string AreaID
		{
			get;
		}

		bool EqualReferenceId(string refId);
	}
}
