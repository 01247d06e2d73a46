using System.Collections;

using PrireLin.DataTypes.Implementations;

namespace PrireLin.DataTypes.Interfaces
{
	/// <summary>
	/// Request of a binary transfer: the property sets of the parts to transfer, with their
	/// arguments.
	/// </summary>
	public interface ICaBinaryTransferRequestData
	{
		/// <summary>
		/// Arguments of the transfer (name to value).
		/// </summary>
		IDictionary Arguments
		{
			get;
		}

		/// <summary>
		/// Parameters whose values are taken when the transfer starts (name to path).
		/// </summary>
		IDictionary SnappedParameters
		{
			get;
		}

		uint BlockInstance
		{
			get;
		}

		int Count
		{
			get;
		}

		CaBinaryTransferPropertySet this[int pos]
		{
			get;
		}

		void Add(CaBinaryTransferPropertySet propertySet);
	}
}
