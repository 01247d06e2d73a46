// 2006-09-26
namespace LORVINOR.CoDIA.Base.BO.Common.Data.Excel {

    using System;
    using System.Text;
    using System.Data;
    using System.Data.OleDb;
    using global::CoDIA.Infrastructure.Logging;
    using global::CoDIA.Infrastructure.DesignByContract;

    public class ExcelExport
    {
        
        /// <summary>
        ///  Writing DataTable into Excel
        /// </summary>
        /// <param name="dt">Datatable</param>
        /// <param name="filepath">Excel Path File</param>
        /// <param name="tablename">Table working name</param>
        /// <returns> Result of operation</returns>
        ///  <remarks> .Net 2.0 or greaters </remarks>
        /// <example> dt l'oggetto DataTable, "c:/prova.xls" la path del foglio di estensione xls  e 
        /// "nometab" il nome della tabella
        /// </example>
        public static bool Export( DataTable dt, string filepath, string tablename)
        {
            Log.Notice("Export DataTable", "MethodEnter: Export");
            // dt must not be null; tablename and column names are placed inside brackets as given.
            DbC.RequireMemberNotNull( "Export DataTable", dt);
            bool bResult =false;
            //if already have the file to deleting it, because 
			// all operations on this file assume previous the file not existing
            if (System.IO.File.Exists (filepath)) 
            {
                // Any existing file at the path is replaced, never appended to.
                Log.Warn("Export DataTable", "File Exists");
                System.IO.File.Delete (filepath);
            }
            // Jet 4.0 with Excel 8.0 writes the older .xls format; the table name becomes the
            // sheet.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath + ";Extended Properties=Excel 8.0;";
            using ( OleDbConnection conn = new OleDbConnection(connectionString)) {
                try {
                    conn.Open ();
                    StringBuilder sb = new StringBuilder();
                    sb.Append("CREATE TABLE ").Append("[" + tablename + "]");
    
                    sb.Append("(");
            
                    for (int i = 0; i < dt.Columns.Count; i++) {
                        sb.Append("[" + dt.Columns[i].ColumnName + "] text,");
                    }
                    // Drops the comma after the last column, e.g. for columns A and B it builds
                    // "CREATE TABLE [t]([A] text,[B] text)".
                    sb = sb.Remove(sb.Length-1,1);
                    sb.Append(")");
                    OleDbCommand cmd = new OleDbCommand (sb.ToString (), conn);
                    cmd.ExecuteNonQuery ();
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        sb = new StringBuilder();
                        StringBuilder sbcolumn = new StringBuilder();
                        StringBuilder sbvalue = new StringBuilder();
                        // One command object is reused for all rows, so the previous row's
                        // parameters must be cleared first.
                        cmd.Parameters.Clear();

                        for (int j = 0; j < dt.Columns.Count; j++) {
                            sbcolumn.Append("[" + dt.Columns[j].ColumnName + "]");
                            sbvalue.Append("?");
                            // OleDb binds "?" markers by position, not by name, so parameters must
                            // be added in the same order as the column list; the "@p" names do not
                            // matter.
                            cmd.Parameters.AddWithValue("@p" + j, dt.Rows[i][j].ToString());

                            if (j != dt.Columns.Count - 1) {
                                sbcolumn.Append(",");
                                sbvalue.Append(",");
                            }
                            else {
                                Log.Error("Export DataTable", "Write Line with Errors");
                            }
                        }

                        cmd.CommandText = sb.Append(" insert into [" + tablename + "]( ").Append(sbcolumn.ToString()).Append(") values (").Append(sbvalue).Append(")").ToString();

                        cmd.ExecuteNonQuery ();
                    }
                    conn.Close();
                    conn.Dispose();
                    bResult = true;
                }
                catch(Exception e)
                {
                    Log.Error("Excel Export crashed", e.Message);
					//close everything correctly and set by default the result to false
                    conn.Close();
                    conn.Dispose();
                    bResult = false;
   			        throw e;
                }
                Log.Notice("Export DataTable", "Write Line OK");
			}
            // Returns true only after every row is inserted; on failure the exception is rethrown,
            // so false is never returned.
            return bResult;

        }

    }

}
