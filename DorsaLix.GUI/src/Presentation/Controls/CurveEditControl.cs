using PrireLin.BaseLib.GUI.Controls;

namespace DorsaLix.GUI.Presentation.Controls
{
    /// <summary>
    /// Control for editing a curve point with slider.
    /// </summary>
    public class CurveEditControl : ValidatedEditNumberControl
    {
        #region methods

        /// <summary>
        /// Returns the corresponding warning message for a invalid range value.
        /// </summary>
        /// <returns>The warning message for a invalid range value.</returns>
        protected override string OnShowInvalidateValue()
        {
            // The text comes from the resource manager of the user interface proxy, so the warning
            // follows the current UI language instead of a fixed string.
            return  GetUserInterface().UserInteractionProxy.ResourceManager.GetString(
                                                            DorsaLix.GUI.EnvelopeCurveResources.GUInterface.Dialogs.Validation.InvalidateRange);
        }

        #endregion methods
    }
}
