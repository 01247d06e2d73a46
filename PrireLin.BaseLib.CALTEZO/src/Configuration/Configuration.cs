using System;
using System.Text;

using PrireLin.BaseLib.CALTEZO.Interfaces;

namespace PrireLin.BaseLib.CALTEZO.Configuration
{
    /// <summary>
    /// Configuration class of this plugin
    /// Supplies the configuration items of this plugin in a typesafe manner
    /// </summary>
    public class Configuration : ISupportConfiguration
    {
        #region define const strings
        private const string _CurveExtension = "curves";
        private const string _ExportExtension = "csv";
        private const string _DocumentationValue = "Documentation";
        private const string _IdealEchoCurveValue = "IdealEchoCurve";
        private const string _CommonDocumentValue = "Common Documents";
        /// <summary>
        /// Registry key path relative to a hive; it is declared here but not read by this class.
        /// </summary>
        private const string _CommonConfigKey = @"SOFTWARE\Landezo+Dradalio\CodiaDTM\Config";
        private const string _CommonFolders = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders";
        #endregion
        #region privat data members
        private string _HistoromFilePath;
        private string _EnvelopeCurveFilePath;
        private string _LinearizationFilePath;
        private string _IdealEchoCurveFilePath;
        private string _CommonDocumentFilePath;
        #endregion
        /// <summary>
        /// Every default location starts as the personal documents folder; the data model argument
        /// is not used.
        /// </summary>
        public Configuration(PrireLin.BaseLib.GUI.PresentationModel.Interfaces.IPresentationModelBase dataModel)
            : base()
        {
	        // Load the personal documents folder as default save location
            _EnvelopeCurveFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Both of these share the envelope curve folder, so all three point to one place until
            // a setter changes them.
            _CommonDocumentFilePath = _EnvelopeCurveFilePath;
            _IdealEchoCurveFilePath = _EnvelopeCurveFilePath;
            
            //create file directory if not exist
		    try
		    {
			    // Personal folder can come back empty when no profile folder exists, and creating
			    // an empty path would throw, which the catch then swallows.
			    if (_EnvelopeCurveFilePath != null &&  !System.IO.Directory.Exists(_EnvelopeCurveFilePath))
			    {
				    System.IO.Directory.CreateDirectory(_EnvelopeCurveFilePath);
			    }
		    }
		    catch (System.Exception)
		    {
		    }	
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="source">Object which will be copied</param>
        public Configuration(Configuration source)
            : base()
        {
            // A null source leaves every path null instead of throwing.
            if (source == null)
            {
                return;
            }
            // The common document path is not copied, so the copy has it null.
            _HistoromFilePath = source._HistoromFilePath;
            _EnvelopeCurveFilePath = source._EnvelopeCurveFilePath;
            _LinearizationFilePath = source._LinearizationFilePath;
            _IdealEchoCurveFilePath = source._IdealEchoCurveFilePath;
        }
        
	    /// <summary>
	    ///  get/set the envelope curve file path
	    /// </summary>
        public string EnvelopeCurveFilePath
        {
            get { return _EnvelopeCurveFilePath; }
            set { _EnvelopeCurveFilePath = value; }
        }
        /// <summary>
        /// get/set the ideal echo curve file path
        /// </summary>
        public string IdealEchoCurveFilePath
        {
            get { return _IdealEchoCurveFilePath; }
            set { _IdealEchoCurveFilePath = value; }
        }
	    /// <summary>
        /// Extension for the Export file
        /// </summary>
	    public string ExportFileExtension
	    {
		    get{ return _ExportExtension;}	
	    }
	    /// <summary>
        /// Extension for the Curve file
        /// </summary>
	    public string CurvesFileExtension
	    {
		    get{ return _CurveExtension;}	
	    }

	    /// <summary>
	    ///    IsNullOrEmptyString - Helper to check wether a string is null or empty
	    ///</summary>
	    ///<remarks>
	    /// As the framwork system.string.IsNullOrEmpty is not in the Compact NET Framework this
	    /// is used to mimic this behaviour
	    ///</remarks>
	    public static bool IsNullOrEmptyString (string value)
	    {
		    // Whitespace-only strings count as non-empty here; CreateFileName trims them
		    // afterwards, so a tag of "  " yields an empty tag part.
		    return value == null || value.Length == 0;
	    }
	    /// <summary>
	    /// Create a filename with current time
	    /// </summary> 
        ///<remarks>
        /// According to compact .NET Framework 2.0 this must remain in dtmconfiguration object.
        /// Otherwise we receive a collection modification exception
        ///</remarks>
        public string CreateFileName(string deviceTag, string deviceName)
	    {
		    StringBuilder filename = new System.Text.StringBuilder();
		    DateTime time = System.DateTime.Now;
		    StringBuilder replaced = new StringBuilder();

		    //check for empty strings	
		    if(IsNullOrEmptyString(deviceTag))
		    {
			    deviceTag ="defaultDevice";
		    }
		    if(IsNullOrEmptyString(deviceName))
		    {
			    deviceName="defaultName";
		    }
	
		    // Tag and name are joined before sanitizing so the separator and both parts are
		    // cleaned in one pass.
		    replaced.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,"{0}_{1}" , deviceTag.Trim(), deviceName.Trim());
		    // These are the characters Windows forbids in file names; the list does not include
		    // control characters.
		    string forbiddenCharacters ="\\/:*?\"<>|";
		
		    // replace forbidden characters by _
		    for(int i = 0; i < forbiddenCharacters.Length; i ++)
		    {
			    char item = forbiddenCharacters[i];
			    // Each forbidden character becomes '_', e.g. "LT/01" and "FMR:5" give
			    // "LT_01_FMR_5".
			    replaced.Replace(item,'_' );
		    }
		
		    // The date comes first so names sort by time; with the invariant culture and 24-hour
		    // clock, 14:05:09 on that day gives "yyyy-MM-dd_14-05-09_LT_01_FMR_5".
		    filename.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, 
                                  "{0}_{1}_{2}", time.ToString("yyyy-MM-dd",System.Globalization.CultureInfo.InvariantCulture),
                                  time.ToString("HH-mm-ss",System.Globalization.CultureInfo.InvariantCulture),
                                  replaced.ToString());

		    return filename.ToString();
	    }
    }
}
