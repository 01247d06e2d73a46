using System;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.DatasetReader
{
	/// <summary>
	/// Enumeration about DataField types
	/// </summary>
	public enum DataFieldType
	{
		/// <summary>
		/// single menu parameter
		/// </summary>
		MenuParameter,

		/// <summary>
		/// string
		/// </summary>
		String
	}


}
