namespace PrireLin.BaseLib.CALTEZO.Interfaces
{
	/// <summary>
	/// Configuration items of a plugin (default file locations, file extensions, file names),
	/// as the GUI reads and updates them.
	/// </summary>
	public interface ISupportConfiguration
	{
		/// <summary>
		/// Folder used for envelope curve files; updated after the user picked a file.
		/// </summary>
		string EnvelopeCurveFilePath
		{
			get;
			set;
		}

		/// <summary>
		/// Folder used for ideal echo curve files.
		/// </summary>
		string IdealEchoCurveFilePath
		{
			get;
			set;
		}

		/// <summary>
		/// Extension of export files (without dot).
		/// </summary>
		string ExportFileExtension
		{
			get;
		}

		/// <summary>
		/// Extension of curve files (without dot).
		/// </summary>
		string CurvesFileExtension
		{
			get;
		}

		/// <summary>
		/// Builds a file name from the current time, the device tag and the device name.
		/// </summary>
		string CreateFileName(string deviceTag, string deviceName);
	}
}
