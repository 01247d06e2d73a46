namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// A parameter of a record as the GUI shows it.
	/// </summary>
	public interface IParameter
	{
		string UniqueId
		{
			get;
		}

		string DisplayName
		{
			get;
		}

		string DisplayFormat
		{
			get;
		}

		string Unit
		{
			get;
		}

		ParameterQuality UIQuality
		{
			get;
		}

		/// <summary>
		/// The value, boxed.
		/// </summary>
		object UIValue
		{
			get;
		}

		bool IsEnumeration
		{
			get;
		}

		bool HasLabel
		{
			get;
		}
	}
}
