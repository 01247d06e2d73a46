namespace LORVINOR.CoDIA.Base.Common.Data.References
{
  /// <summary>
  /// Class CommonDataReferences.
  /// Defines a list of keys for the common plugin.
  /// </summary>
  public class CommonDataReferences
  {
    #region Common
    /// <summary>
    /// Definiton "functionManagerAccess"
    /// </summary>
    public const string functionManagerAccess = "functionManagerAccess";
    /// <summary>
    /// Definiton "directGUIAccess"
    /// </summary>
    public const string directGUIAccess = "directGUIAccess";
    /// <summary>
    /// FM references (keys) for GUIs.
    /// </summary>
    public const string FmDataTableAnalyse = "DataTableAnalyse";
    /// <summary>
    /// FM sorting function for DataTable FM reference (key).
    /// </summary>
    public const string FMDataTableSortFuncIDNew = "New";
    /// <summary>
    /// Definition "MessagesListViewModel"
    /// </summary>
    public const string MessagesListViewModel = "MessagesListViewModel";
    /// <summary>
    /// Definition "ModulTabControl"
    /// </summary>
    public const string ModulTabControl = "modulTabControl";
    /// <summary>
    /// Definition "xls"
    /// </summary>
    public const string excelFileExtension = "xls";
    #endregion

  }
}
