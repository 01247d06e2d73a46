namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// Colour and orientation of a print job, handed to the job when it is created.
	/// </summary>
	public interface IPrintSettingsBase
	{
		bool Colored
		{
			get;
			set;
		}

		bool Landscape
		{
			get;
			set;
		}
	}
}
