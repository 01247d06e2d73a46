using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Error documentation read from the device together with a record.
	/// </summary>
	[Serializable]
	public class BoErrorDoc
	{
		public BoErrorDoc()
		{
		}
	}
}
