namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// A marker (position, and gate size) of a record.
	/// </summary>
	public interface IMarker
	{
		string UniqueId
		{
			get;
		}

		float XValue
		{
			get;
		}

		float YValue
		{
			get;
		}

		float GateWidth
		{
			get;
		}

		float GateHeight
		{
			get;
		}
	}
}
