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

		/// <summary>
		/// The error of reading the error documentation, CoDIAException.Success or null when it was read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CoDIA.Infrastructure.Exceptions.CoDIAException Error { get; set; }

		/// <summary>
		/// The error documentation read, as hex pairs joined by hyphens (e.g. "0A-FF").
		/// </summary>
		public string Data { get; set; }
	}
}
