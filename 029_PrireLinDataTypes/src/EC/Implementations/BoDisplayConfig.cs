using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Display configuration of the envelope curve diagram, as set by the GUI and used for
	/// printing.
	/// </summary>
	[Serializable]
	public class BoDisplayConfig
	{
		public BoDisplayConfig()
		{
		}
	}
}
