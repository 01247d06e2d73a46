using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using OCP = LORVINOR.CoDIA.OCPBase.Printing;
using PrireLin.DataTypes.EC.Implementations;
using DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Printing
{
    /// <summary>
    /// This class represents all printed columns in print preview and printout.
    /// </summary>
    public class CommentPrintTable : PrintTable
    {
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        /// <param name="record">Selected record for printing.</param>
        /// <param name="descModel">Descriptions.</param>
        /// <param name="resourceManager">Manager for localization.</param>
        public CommentPrintTable(BoRecord record, DescriptionModel descModel, IResourceManager resourceManager)
            : base(record, descModel, resourceManager)
        {
            Log.Notice(this, "MethodEnter: CommentPrintTable");

            // The table is built during construction, so a null record fails here through the
            // contract check.
            this.BuildDataStructures();
        }

        /// <summary>
        /// Gets all column and row elements to print.
        /// </summary>
        protected void BuildDataStructures()
        {
            Log.Notice(this, "MethodEnter: BuildDataStructures");
            DbC.RequireMemberNotNull(this, boRecord, "_Record not set in CommentPrintTable.");

            //Add columns
            _Columns = new System.Collections.ArrayList();
            // A single left-aligned column of width 100 holds the comment text.
            _Columns.Add(new TableColumn(100f, false, 0f, 0f, false, TableColumnAlignment.Left));

            //Add rows
            _Rows = new System.Collections.ArrayList();

            string comment;
            // A missing info block or comment prints as an empty string, so the table always has
            // exactly one row.
            if (boRecord.Info == null || boRecord.Info.Comment == null)
            {
                comment = "";
            }
            else
            {
                comment = boRecord.Info.Comment;
            }

            TableRow logoTitle = new TableRow(false);
            logoTitle.AddItem(new TableItem(comment));
            _Rows.Add(logoTitle);

            LogTrace.Method.TerminateNormally(this, "BuildDataStructures");
        }
    }
}
