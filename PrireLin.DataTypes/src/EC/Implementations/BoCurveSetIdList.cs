using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// Ids of the curve sets of the description.
	/// </summary>
	[Serializable]
	public class BoCurveSetIdList
	{
		public BoCurveSetIdList()
		{
			CurveSetIds = new string[0];
		}

		public BoCurveSetIdList(string[] curveSetIds)
		{
			CurveSetIds = curveSetIds ?? new string[0];
		}

		public string[] CurveSetIds { get; set; }
	}
}
