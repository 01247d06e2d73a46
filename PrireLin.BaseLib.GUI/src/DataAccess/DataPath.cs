using CoDIA.BasicDataTypes;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.DataAccess
{
	/// <summary>
	/// The data path of PrireLin.BaseLib.CALTEZO as the GUI's IDataPath.
	/// </summary>
	public class DataPath : PrireLin.BaseLib.CALTEZO.DataAccess.DataPath, IDataPath
	{
		public DataPath()
		{
		}

		/// <summary>Path given as one string, segments joined by '.'.</summary>
		public DataPath(string dataPath)
			: base(dataPath)
		{
		}

		public DataPath(string[] dataPath)
			: base(dataPath)
		{
		}

		public DataPath(DataObjectReferenceValue dataObjectReference)
			: base(dataObjectReference)
		{
		}
	}
}
