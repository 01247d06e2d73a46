/*
 * Defines the print data table names and their column names as string constants. Code that builds
 * or reads those tables refers to these constants instead of repeating the literals.
 */
namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.PrintEngine
{
	struct TableNames
	{
        public const string TableRootMenu = "RootMenu";
        public const string ColumnRootMenuId = "Id";
        public const string ColumnRootMenuText = "Text";

        public const string TableMenu = "Menu";
        /// <summary>
        /// Holds the same text "Id" as ColumnRootMenuId and ColumnParameterId, so a column name
        /// alone does not tell which table it belongs to.
        /// </summary>
        public const string ColumnMenuId = "Id";
        public const string ColumnMenuParentId = "ParentId";
        public const string ColumnMenuParity = "Parity";
        public const string ColumnMenuLabel = "Label";
        public const string ColumnMenuFullPath = "FullPath";

        public const string TableParameter = "Parameter";
        public const string ColumnParameterId = "Id";
        public const string ColumnParameterMenuId = "MenuId";
        public const string ColumnParameterParity = "Parity";
        public const string ColumnParameterLabel = "Label";
        public const string ColumnParameter1stValueUnit = "1stValueUnit";
        public const string ColumnParameter2ndValueUnit = "2ndValueUnit";

        /// <summary>
        /// Names the table for the two dataset labels and the legend. Unlike the tables above,
        /// these names are all lower case and the field constants carry no Column prefix.
        /// </summary>
        public const string TableLabels = "crystal";
        public const string Dataset1Label = "dataset1label";
        public const string Dataset2Label = "dataset2label";
        public const string Legend = "legend";

    }
}
