namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>Reports whether the value of a validating editor is valid now.</summary>
	public delegate void ValidationEventHandler(bool isValid);
}
