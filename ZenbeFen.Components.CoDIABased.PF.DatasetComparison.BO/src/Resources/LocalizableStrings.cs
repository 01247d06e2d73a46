namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Resources
{
    using System;
    using CoDIA.Infrastructure.Localization;
    
    
    /// <summary>
    /// Represents the class that embeds all localized strings of the message catalog
    /// &lt;StringResource&gt;Resources/Strings.resx&lt;/StringResource&gt;.
    /// This class provides access to all embedded strings via index or id.
    /// Both directions are supported: id from index, index from id.
    /// Further on members to get localized strings from kind of resource management
    /// tools like Resource manager encapsulated in the
    /// &lt;ProjectReference&gt;CoDIA.Extension.Infrastructure&lt;/ProjectReference&gt; project are provided.
    /// For background information please see the classes that are in the CoDIA.Extension project
    /// or look into the MSDN documentation about I18N.
    /// </summary>
    ///
    internal class LocalizableStrings
    {
        #region Construction and Destruction

        /// <summary>
        /// Private so the class is never instantiated; all access goes through the static members.
        /// </summary>
        private LocalizableStrings()
        {
        }

        /// <summary>
        /// Fills one slot per Id value. An Id with no line here leaves its slot null, and the
        /// lookups below then return null or fail inside the resource manager.
        /// </summary>
        static LocalizableStrings()
        {
            // Each entry holds the catalog base name, the resource key, a unique identifier, the
            // fallback text, a translator note and empty format arguments. The key must match the
            // name in the resource file.
            _Strings[(int)Id.ProgressMessageReadingOfflineDataset] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ProgressMessageReadingOfflineDataset", "0d42f411-5cbc-4531-9854-9f220708c74e", "Reading offline dataset", "This message is published together with the total progress in percent to indicate the current execution step.", new object[0]);
            _Strings[(int)Id.ProgressMessageReadingOnlineDataset] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ProgressMessageReadingOnlineDataset", "d81f1bcf-6d02-499d-92ea-02fd8e9533df", "Reading online dataset", "This message is published together with the total progress in percent to indicate the current execution step.", new object[0]);
            _Strings[(int)Id.ProgressMessageReadingFileDataset] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ProgressMessageReadingFileDataset", "0d886e6c-b295-442f-8f4c-c4ddfb9fa15f", "Reading dataset from file", "This message is published together with the total progress in percent to indicate the current execution step.", new object[0]);
            _Strings[(int)Id.ProgressMessageCompareDataset] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ProgressMessageCompareDataset", "39de3d76-99d2-47cb-bb65-3be42fe488a3", "Comparing datasets", "Indicates that the data sets have been read are are compared.", new object[0]);
            _Strings[(int)Id.LabelProgressStep] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "LabelProgressStep", "5c62bd2c-3a36-443f-9699-14b527c791de", "Step", "Represents the string for the word step in step x of y.", new object[0]);
            _Strings[(int)Id.LabelProgressOf] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "LabelProgressOf", "eca9d5c7-b8de-438f-82fa-df04fe492813", "of", "Represents the string for the word &lt;of&gt; in &lt;step x of y&gt;.", new object[0]);
            _Strings[(int)Id.CaptionErrorMessage] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "CaptionErrorMessage", "d7b90607-a6e3-4b8c-afe8-2ef349c22d87", "Error", "Represents the caption of an error message FDT message.", new object[0]);
            _Strings[(int)Id.ErrorMessage_InternalError] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_InternalError", "1a3e5887-74cb-4bf0-aaef-a132586b49d8", "Cannot start comparison: Internal error!", "Content of the error message that is displayed when the comparison cannot be started due to various reasons.", new object[0]);
            _Strings[(int)Id.ErrorMessage_AbortHandleError] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_AbortHandleError", "db17ac19-f6ec-473a-a5fe-79e69cd704c5", "Cannot abort comparison: Internal error!", "Content of the error message that is displayed when the comparison cannot be aborted due to invalid comparison handle.", new object[0]);
            _Strings[(int)Id.CaptionErrorMessage_ComparisonAborted] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "CaptionErrorMessage_ComparisonAborted", "cbb5b1b5-baa8-45d8-bc3f-80eae1436835", "Comparison aborted", "Displayed in a FDT error message as caption of the dialog box if the comparison is aborted.", new object[0]);
            _Strings[(int)Id.ErrorMessage_ComparisonFailed] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_ComparisonFailed", "0d85556d-64d9-46a8-8cc3-cad05f27561e", "Comparison aborted: An error occured!", "Content of the FDT error message when the comparison failed.", new object[0]);
            _Strings[(int)Id.ErrorMessage_ReadingFailed] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_ReadingFailed", "9c6ac299-a929-45e7-80d4-be2e612d9117", "An error occured during the reading of a data set!", "Content of the FDT error message that is displayed when the reading of a data set failed.", new object[0]);
            _Strings[(int)Id.CaptionErrorMessage_CannotStartCmp] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "CaptionErrorMessage_CannotStartCmp", "5b30295a-78e1-458f-a804-2ca22e62f655", "Cannot start comparison.", "Caption of the FDT error message that is displayed when the comparison cannot be started due to ongoing processes.", new object[0]);
            _Strings[(int)Id.ErrorMessage_CannotStartCompare_Busy] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_CannotStartCompare_Busy", "352de403-cd2c-410c-a6bd-350245d34cf7", "Cannot start comparison: The system is currently busy.", "Content of the FDT error message that is displayed when the comparison cannot be started because the business object is still busy.", new object[0]);
            _Strings[(int)Id.CaptionErrorMessage_CannotAbortCmp] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "CaptionErrorMessage_CannotAbortCmp", "a1cc93ac-2c17-4b99-88f0-2622c5cf45f8", "Cannot abort comparison", "Caption of the FDT error message that is displayed when a comparison  process cannot be canceled.", new object[0]);
            _Strings[(int)Id.ErrorMessage_CannotAbortCompare] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_CannotAbortCompare", "e8dc85e6-be46-46b4-9ebb-0a4a644bd18b", "Cannot abort comparison: The system is currently busy.", "Content of the FDT error message that is displayed when it is not possible to cancel a comparison.", new object[0]);
            _Strings[(int)Id.ErrorMessage_AbortFileMissmatch] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "ErrorMessage_AbortFileMissmatch", "f20d235b-4235-486e-8861-6e5c7db5f16b", "Comparison aborted: The specified file is incompatible.", "Content of the FDT error message that is displayed if the specified file does not match the device.", new object[0]);
            _Strings[(int)Id.String_NotDefined] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "String_NotDefined", "8191167d-ccc3-4177-bec9-1679617bce51", "Parameter non-existent", "Display text for non defined parameter in dataset", new object[0]);
            _Strings[(int)Id.String_NotValid] = new LocalizedString("Resources.DatasetComparisonBO.Resources.Strings", "String_NotValid", "7d48e5b1-6e55-4b2f-ae94-631e715149cf", "Value non-existent", "Display text for non valid parameter.", new object[0]);
        }

        #endregion
        #region Properties

        #endregion
        #region Members

        /// <summary>
        /// Returns a localized string.
        /// </summary>
        /// <param name="resManager">Neded by the localization infrastrutcure
        /// to localize the strings.</param>
        /// <param name="id">Id of the string that is embedded in the messages catalog.</param>
        /// <returns>Localized string</returns>
        public static LocalizedString GetLocalizedString(IResourceManager resManager,
            LocalizableStrings.Id id)
        {
            // resManager is not used here; the caller gets the unlocalized descriptor and resolves
            // it later. An Id outside 0..LastIndex throws IndexOutOfRangeException.
            return _Strings[(int)id];
        }

        /// <summary>
        /// Returns the string for the specified &lt;code&gt;id&lt;/code&gt;.
        /// </summary>
        /// <param name="resManager">Neded by the localization infrastrutcure
        /// to localize the returned strings.</param>
        /// <param name="id">Id for which a string should be returned.</param>
        /// <returns>String for the specified &lt;code&gt;id&lt;/code&gt;</returns>
        /// <remarks>For the returned string it is expected that there are no
        /// format specificers</remarks>
        public static string GetString(IResourceManager resManager,
            LocalizableStrings.Id id)
        {
            // Indexing by the enum value relies on Id values running from zero without gaps, which
            // holds as long as no member gets an explicit value.
            LocalizedString localized = _Strings[(int)id];
            // Localization happens here, so resManager must not be null. The text is returned as
            // stored, with no format arguments applied.
            string retVal = resManager.GetString( localized );

            return retVal;
        }

        #endregion
        #region Data

        /// <summary>
        /// Represents the id for a certain string that is embedded in this resource.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// The order of these members fixes the array index of each string. Adding, removing or
            /// reordering members shifts every later slot, so new ids belong before LastIndex,
            /// together with a matching line in the static constructor.
            /// </summary>
            ProgressMessageReadingOfflineDataset,
            ProgressMessageReadingOnlineDataset,
            ProgressMessageReadingFileDataset,
            ProgressMessageCompareDataset,
            LabelProgressStep,
            LabelProgressOf,
            CaptionErrorMessage,
            ErrorMessage_InternalError,
            ErrorMessage_AbortHandleError,
            CaptionErrorMessage_ComparisonAborted,
            ErrorMessage_ComparisonFailed,
            ErrorMessage_ReadingFailed,
            CaptionErrorMessage_CannotStartCmp,
            ErrorMessage_CannotStartCompare_Busy,
            CaptionErrorMessage_CannotAbortCmp,
            ErrorMessage_CannotAbortCompare,
            ErrorMessage_AbortFileMissmatch,
            /// <summary>
            /// Parameter non-existent
            /// </summary>
            String_NotDefined,
            /// <summary>
            /// Value non-existent
            /// </summary>
            String_NotValid,
            /// <summary>
            /// Number of elements to be used when iterating over all resources!
            /// </summary>
            LastIndex
        }
        
        /// <summary>
        /// Sized LastIndex + 1, which leaves one slot more than there are strings. For example,
        /// with LastIndex at 19 the array has 20 slots and slot 19 stays null. This initializer
        /// runs before the static constructor body, so the array exists when the slots are filled.
        /// </summary>
        private static LocalizedString[] _Strings = new LocalizedString[(int)Id.LastIndex + 1];


        #endregion
    }
}
