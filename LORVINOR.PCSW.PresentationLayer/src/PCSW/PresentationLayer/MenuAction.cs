namespace LORVINOR.PCSW.PresentationLayer
{
    /// <summary>
    /// What MenuBarAdapterBase.AdaptDynamicCursorMenuSection does to the run-time entries of a
    /// cursor section of the menu.
    /// </summary>
    public enum MenuAction
    {
        /// <summary>
        /// Sets the check mark of every entry of the section to the given state (false removes
        /// the marks).
        /// </summary>
        DEL
    }
}
