using CoDIA.Infrastructure.Localization;

namespace LORVINOR.CoDIA.Base.Common.Data.Types.Enumeration
{
	/// <summary>
	/// An enumeration of possible localized text types for generic data elements.
	/// </summary>
	public enum LocalizedTextType
	{
		/// <summary>
		/// Unknown localized text.
		/// </summary>
		[LocalizationAttribute("Presentation.Resources.Data.GenericDataHandling", "LocalizedText.Unknown", "8FCFA3FD-8B0C-4cb7-8E9D-8F9FF870CE82", "Unknown", "Text type label.")]
		Unknown = 0,

		/// <summary>
		/// Localized text of kind "label".
		/// </summary>
		[LocalizationAttribute("Presentation.Resources.Data.GenericDataHandling", "LocalizedText.Label", "8B826027-766F-41d4-B862-7BD25BA79937", "Label", "Text type label.")]
		Label = 1,

		/// <summary>
		/// Localized text of kind "tooltip".
		/// </summary>
		[LocalizationAttribute("Presentation.Resources.Data.GenericDataHandling", "LocalizedText.Tooltip", "9D5C60DC-00B9-45c3-8A41-25FB82F69DCE", "Tooltip", "Text type tooltip.")]
		Tooltip = 2


	}
}
