using System;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// One curve of the read settings: its id and whether it is selected for reading.
	/// </summary>
	[Serializable]
	public class BoReadSettingsCurve
	{
		public string _CurveId;
		public bool _Selected;

		public BoReadSettingsCurve()
		{
			_CurveId = string.Empty;
			_Selected = false;
		}

		public BoReadSettingsCurve(string curveId, bool selected)
		{
			_CurveId = curveId;
			_Selected = selected;
		}

		public string CurveId
		{
			get { return _CurveId; }
			set { _CurveId = value; }
		}

		public bool Selected
		{
			get { return _Selected; }
			set { _Selected = value; }
		}
	}
}
