using PrireLin.DataTypes.Implementations;

namespace PrireLin.DataTypes.Interfaces
{
	/// <summary>
	/// Response of a binary transfer: one result data per transferred part.
	/// </summary>
	public interface ICaBinaryTransferResponseData
	{
		int Count
		{
			get;
		}

		CaBinaryTransferResultData this[int pos]
		{
			get;
		}

		void Add(CaBinaryTransferResultData resultData);
	}
}
