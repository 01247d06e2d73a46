/*
 * Read-only view of one data element: attributes as a dictionary and as a list, untyped state and
 * selected key, a min-max range array, format, value type, label and alias.
 */
using System;
using System.Collections;

namespace LORVINOR.PCSW.Interface.Data.Generic
{
	public interface IGenericDataElement
	{
		IDictionary HashedAttributes
		{
			get;
		}

		IList ListedAttributes
		{
			get;
		}
	

		object State
		{
			get;
		}

		object SelectedKey
		{
			get;
		}

		object[] ValidMinMaxRange
		{
			get;
		}

		string DisplayFormat
		{
			get;
		}

		Type ValueTypeInfo
		{
			get;
		}

		string Label
		{
			get;
		}

		string ParameterAlias
		{
			get;
		}
	}
}
