using System;

namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// The request data of a binary transfer as the value a client hands to the binary transaction service.
	/// </summary>
	[Serializable]
	public class CaBinaryTransferRequestDataValue
	{
		private readonly CaBinaryTransferRequestData _Value;

		public CaBinaryTransferRequestDataValue(CaBinaryTransferRequestData value)
		{
			_Value = value;
		}

		/// <summary>The request data (null: no request).</summary>
		public CaBinaryTransferRequestData Value
		{
			get { return _Value; }
		}

		public override string ToString()
		{
			return _Value == null ? "no request" : string.Format("{0} property set(s)", _Value.Count);
		}
	}
}
