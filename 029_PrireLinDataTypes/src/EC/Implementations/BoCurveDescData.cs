using System;
using System.Drawing;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Description (from the description file) of a curve of a curve set: its id, label,
	/// description and colour.
	/// </summary>
	[Serializable]
	public class BoCurveDescData : BoItemDescData
	{
		public BoCurveDescData()
		{
		}

		public BoCurveDescData(string uniqueId, string label, string description, Color color)
			: base(uniqueId, label, description, color)
		{
		}
	}
}
