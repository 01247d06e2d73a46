using CoDIA.BasicDataTypes;

namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>
	/// Path of a device model data object (segments joined by '.').
	/// </summary>
	public interface IDataPath
	{
		DataObjectReferenceValue GetDataObjectReferenceValue();
	}
}
