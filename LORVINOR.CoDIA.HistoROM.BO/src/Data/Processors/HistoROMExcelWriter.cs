namespace LORVINOR.CoDIA.HistoROM.BO.Data.Processors
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Text;

    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Localization;
    using global::CoDIA.Infrastructure.Logging;

    using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
    using LORVINOR.CoDIA.HistoROM.BO.Data.Types;

    /// <summary>
    /// The class HistroROMExcelWriter is responsible to save data to an Excel sheet.
    /// </summary>
    public class HistoROMExcelWriter : IDisposable
    {
        #region Private Field

        /// <summary>
        /// The name of the tablepage inside the Excel sheet
        /// </summary>
        private string nameEventTable;

        /// <summary>
        /// The name of the tablepage inside the Excel sheet
        /// </summary>
        private string nameValueTable;

        /// <summary>
        /// The string which are used for the column-names and the titel of the page
        /// </summary>
        private ArrayList deviceTableStrings;

        #endregion
        #region Public Properties

        /// <summary>
        /// Public property for setting the name of the table page inside the Excel sheet
        /// </summary>
        public string NameEventTable
        {
            set
            {
                this.nameEventTable = value;
            }
        }

        /// <summary>
        /// Public property for setting the name of the table page inside the Excel sheet
        /// </summary>
        public string NameValueTable
        {
            set
            {
                this.nameValueTable = value;
            }
        }

        /// <summary>
        /// Public property for setting the string which are used for the column names and the titel of the page
        /// </summary>
        public ArrayList DeviceTableStrings
        {
            set
            {
                this.deviceTableStrings = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The public constructor
        /// </summary>
        public HistoROMExcelWriter()
        {
            Log.Notice(this, "MethodEnter: HistoROMExcelWriter");

            this.nameEventTable = string.Empty;
            this.nameValueTable = string.Empty;
            this.deviceTableStrings = null;
        }

        /// <summary>
        /// The destructor to clean up unused resources.
        /// The destructor implicitly calls the Dispose method with the
        /// Dispose method parameter.
        /// </summary>
        ~HistoROMExcelWriter()
        {
            Log.Notice(this, "MethodEnter: ~DataManager");

            Dispose(false);
        }

        /// <summary>
        /// Implement the IDisposable interface to dispose managed and unmanaged objects.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");

            // Call the Dispose method with Dispose method parameter
            // equal true.
            Dispose(true);

            // Suppress finalization because calling the Dispose method
            // is sufficient.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose all managed resources depending on disposing parameter.
        /// </summary>
        /// <param name="disposing">
        /// False for destructors and other methods because
        /// they need not to dispose the managed ressources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");

            // Only the finalizer passes false, and then nothing is touched, since the fields are
            // managed objects.
            if (disposing == true)
            {
                this.nameEventTable = null;
                this.nameValueTable = null;
                if (this.deviceTableStrings != null)
                {
                    for (int i = 0; i < this.deviceTableStrings.Count; i++)
                    {
                        // Entries are cleared one by one, so a list handed in through
                        // DeviceTableStrings is also emptied for its other holders.
                        this.deviceTableStrings[i] = null;
                    }
                    this.deviceTableStrings = null;
                }
            }
        }

        /// <summary>
        /// Save the values from an recording to an Excel sheet.
        /// </summary>
        /// <param name="filePath">
        /// The target-filepath of the Excel sheet.
        /// </param>
        /// <param name="dataContainer">
        /// The from recording gathered BO data-container.
        /// </param>
        /// <returns>
        /// If everything (like necessary writing-access on the file-system) went fine null will be returned, otherwise an error messages
        /// </returns>
        public LocalizedString SaveEventsValues(string filePath, HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: SaveEventsValues");

            DbC.Require(this, filePath != string.Empty, "The filepath is empty. It's not possible to create a Excel file.");
            DbC.Require(this, nameEventTable != string.Empty, "nameEventTable is empty.");
            DbC.Require(this, nameValueTable != string.Empty, "nameValueTable is empty.");
            DbC.RequireParameterNotNull(this, dataContainer);
            DbC.RequireMemberNotNull(this, this.deviceTableStrings);
            // Only a non-empty list is checked here; GenerateDeviceDataTable later requires
            // exactly seven entries.
            DbC.Require(this, this.deviceTableStrings.Count > 0, "Insufficient number of items in deviceTableStrings.");

            LocalizedString success;
            ArrayList tablenames = new ArrayList();

            DataSet insertDataSet = GenerateDataSet(dataContainer);

            tablenames.Add(this.nameEventTable);
            tablenames.Add(this.nameValueTable);
            // The first device string is the device sheet's name; the other six are used by
            // GenerateDeviceDataTable.
            tablenames.Add(this.deviceTableStrings[0]);

            // Null means the export succeeded; otherwise a localized error message is returned,
            // not thrown.
            success = Export(insertDataSet, filePath, tablenames);

            return success;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Generate a DataSet consisting of the scenario- and event-table.
        /// </summary>
        /// <param name="dataContainer">The BO-data.</param>
        /// <returns>The generated DataSet.</returns>
        private DataSet GenerateDataSet(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: GenerateDataSet");
            DbC.RequireParameterNotNull(this, dataContainer);

            DataSet worksheetDataSet = new DataSet();

            // The table order here fixes the sheet order and must match the order of the names in
            // SaveEventsValues.
            worksheetDataSet.Tables.Add(GenerateEventDataTable(dataContainer));
            worksheetDataSet.Tables.Add(GenerateValueDataTable(dataContainer));
            worksheetDataSet.Tables.Add(GenerateDeviceDataTable(dataContainer.HistoROMDeviceData));

            return worksheetDataSet;
        }

        /// <summary>
        /// Generate a DataTable which represents the event-table one the Accessory.
        /// </summary>
        /// <param name="dataContainer">The BO-data.</param>
        /// <returns>The generated DataTable.</returns>
        private DataTable GenerateEventDataTable(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: GenerateEventDataTable");
            DbC.RequireParameterNotNull(this, dataContainer);
            DbC.RequireParameterNotNull(this, dataContainer.LabelsAndCaptions);

            DataTable eventTable = new DataTable();
            DataColumn column;
            DataRow row;

            string labelSequence = dataContainer.LabelsAndCaptions["LabelSequence"].ToString();
            string labelDateTime = dataContainer.LabelsAndCaptions["LabelDateTime"].ToString();
            string labelOperationhour = dataContainer.LabelsAndCaptions["LabelOperationhour"].ToString();
            string labelEvent = dataContainer.LabelsAndCaptions["LabelEvent"].ToString();
            string labelDescription = dataContainer.LabelsAndCaptions["LabelDescription"].ToString();

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = labelSequence;
            eventTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelDateTime;
            eventTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelOperationhour;
            eventTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelEvent;
            eventTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelDescription;
            eventTable.Columns.Add(column);
            string text;
            string description;
            // A null event list gives an event sheet with headers only.
            if (dataContainer.HistoROMEventData != null)
            {
                foreach (BoHistoROMEventData eventData in dataContainer.HistoROMEventData)
                {
                    row = eventTable.NewRow();

                    // Event text and description are cleaned like column names, so dots, commas
                    // and quotes are dropped from the exported text as well.
                    text = MakeSQLFittingString(eventData.Text);
                    description = MakeSQLFittingString(eventData.Description);

                    row[labelSequence] = eventData.Sequence;
                    row[labelDateTime] = eventData.TimeStamp;
                    row[labelOperationhour] = eventData.OperationTime;
                    row[labelEvent] = text;
                    row[labelDescription] = description;
                    eventTable.Rows.Add(row);
                }
            }
            return eventTable;
        }

        /// <summary>
        /// Generate a DataTable which represents the value-table one the Accessory.
        /// </summary>
        /// <param name="dataContainer">The BO-data.</param>
        /// <returns>The generated DataTable.</returns>
        private DataTable GenerateValueDataTable(HistoROMBODataContainer dataContainer)
        {
            Log.Notice(this, "MethodEnter: GenerateEventDataTable");
            DbC.RequireParameterNotNull(this, dataContainer);
            DbC.RequireParameterNotNull(this, dataContainer.LabelsAndCaptions);
            DbC.RequireParameterNotNull(this, dataContainer.HistoROMCurveData);
            // Exactly four curves are required, one for each channel column.
            DbC.Require(this, dataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves. Creation of export data not possible.");

            DataTable valueTable = new DataTable();
            DataColumn column;
            DataRow row;
            IDictionary LabelsAndCaptions = dataContainer.LabelsAndCaptions;
            string labelSequence = LabelsAndCaptions["LabelSequence"].ToString();
            string labelDateTime = LabelsAndCaptions["LabelDateTime"].ToString();
            string labelOperationhour = LabelsAndCaptions["LabelOperationhour"].ToString();
            string labelChannelOne = string.Empty;
            string labelChannelTwo = string.Empty;
            string labelChannelThree = string.Empty;
            string labelChannelFour = string.Empty;

            // Channel labels are read in fixed order One..Four, so index 0..3 here lines up with
            // curve index 0..3 and ChannelOne..ChannelFour on the rows.
            ArrayList allLabels = MakeSureThatNamesAreUnique(LabelsAndCaptions);

            // A curve with no points gets no column at all; its label stays empty, and that empty
            // label is the flag used below to skip both the column and the cell.
            if (dataContainer.HistoROMCurveData[0].CurvePoints != null)
            {
                // Example: label "Pressure" with unit "bar" gives "Pressure 'bar'", and
                // MakeSQLFittingString then strips the quotes to "Pressure bar".
                labelChannelOne = string.Format("{0} '{1}'",
                                                                           allLabels[0],
                                                                           dataContainer.HistoROMCurveData[0].CurveUnit);
                labelChannelOne = MakeSQLFittingString(labelChannelOne);
            }
            if (dataContainer.HistoROMCurveData[1].CurvePoints != null)
            {
                labelChannelTwo = string.Format("{0} '{1}'",
                                                                           allLabels[1],
                                                                           dataContainer.HistoROMCurveData[1].CurveUnit);
                labelChannelTwo = MakeSQLFittingString(labelChannelTwo);
            }
            if (dataContainer.HistoROMCurveData[2].CurvePoints != null)
            {
                labelChannelThree = string.Format("{0} '{1}'",
                                                                           allLabels[2],
                                                                           dataContainer.HistoROMCurveData[2].CurveUnit);
                labelChannelThree = MakeSQLFittingString(labelChannelThree);
            }
            if (dataContainer.HistoROMCurveData[3].CurvePoints != null)
            {
                labelChannelFour = string.Format("{0} '{1}'",
                                                                           allLabels[3],
                                                                           dataContainer.HistoROMCurveData[3].CurveUnit);
                labelChannelFour = MakeSQLFittingString(labelChannelFour);
            }
            
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelSequence;
            valueTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelDateTime;
            valueTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelOperationhour;
            valueTable.Columns.Add(column);

            if (labelChannelOne != string.Empty)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Single");
                column.ColumnName = labelChannelOne;
                valueTable.Columns.Add(column);    
            }
            
            if (labelChannelTwo != string.Empty)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Single");
                column.ColumnName = labelChannelTwo;
                valueTable.Columns.Add(column);
            }
            
            if (labelChannelThree != string.Empty)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Single");
                column.ColumnName = labelChannelThree;
                valueTable.Columns.Add(column);
            }
            
            if (labelChannelFour != string.Empty)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.Single");
                column.ColumnName = labelChannelFour;
                valueTable.Columns.Add(column);
            }
            
            if (dataContainer.HistoRomEventValueList != null)
            {
                foreach (BoHistoROMEventValueListElement valueData in dataContainer.HistoRomEventValueList)
                {
                    // Only entries without an attached event are written; event entries appear on
                    // the event sheet instead.
                    if (valueData.HistoRomEvent == null)
                    {
                        row = valueTable.NewRow();
                        try
                        {
                            row[labelSequence] = valueData.SequenceID;
                            row[labelDateTime] = valueData.TimeStamp;
                            row[labelOperationhour] = valueData.OperationHours;
                            if (labelChannelOne != string.Empty)
                            {
                                row[labelChannelOne] = valueData.ChannelOne;    
                            }
                            if (labelChannelTwo != string.Empty)
                            {
                                row[labelChannelTwo] = valueData.ChannelTwo;    
                            }
                            if (labelChannelThree != string.Empty)
                            {
                                row[labelChannelThree] = valueData.ChannelThree;    
                            }
                            if (labelChannelFour != string.Empty)
                            {
                                row[labelChannelFour] = valueData.ChannelFour;
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Warn(this, String.Format("Exception while generating row in DataTable. Exception Message:{0}", e.Message));
                            // On a failed assignment the half-filled row is replaced by an empty
                            // one, so the sheet still gets one row per value entry and later rows
                            // keep their place.
                            row = valueTable.NewRow();
                        }
                        valueTable.Rows.Add(row);
                    }
                }
            }
            return valueTable;
        }

        /// <summary>
        /// Making sure that the names of all chanell-names are unique.
        /// If there are co-incidences the names of all duplicated chanells
        /// will be adapted with an space at the end of the coincidence-name.
        /// </summary>
        /// <param name="allLabels">Which contains the chanell-names at the first 4 entries.</param>
        /// <returns>Unique chanell-names</returns>
        private static ArrayList MakeSureThatNamesAreUnique(IDictionary allLabels)
        {
            // A new list is built so the padding below never changes the label dictionary that
            // other tables read from.
            ArrayList allLabelsCopy = new ArrayList();// it create a second list in case of using list -> wrong assignment
            allLabelsCopy.Add(allLabels["LabelChannelOne"].ToString());
            allLabelsCopy.Add(allLabels["LabelChannelTwo"].ToString());
            allLabelsCopy.Add(allLabels["LabelChannelThree"].ToString());
            allLabelsCopy.Add(allLabels["LabelChannelFour"].ToString());
            
            for (int i = 0; i < allLabelsCopy.Count; i++)
            {
                string currentItem = allLabelsCopy[i].ToString();
                // Each later duplicate of the current name gets one space appended. Example:
                // "A","A","A" gives "A","A ","A " on the first pass, then "A","A ","A  " once the
                // second name is compared, so all end up distinct.
                for (int j = i + 1; j < allLabelsCopy.Count; j++)
                {
                    if (currentItem == allLabelsCopy[j].ToString())
                    {
                        string temp = allLabelsCopy[j].ToString();
                        temp += " ";
                        allLabelsCopy[j] = temp;
                    }
                }
            }
            return allLabelsCopy;
        }
     
        /// <summary>
        /// Generate a DataTable which represents the device-data-table one the Excel.
        /// </summary>
        /// <param name="deviceData">The BO-data.</param>
        /// <returns>The generated DataTable.</returns>
        private DataTable GenerateDeviceDataTable(BoHistoROMDeviceData deviceData)
        {
            Log.Notice(this, "MethodEnter: GenerateEventDataTable");
            DbC.RequireMemberNotNull(this, this.deviceTableStrings);
            // Index 0 is the sheet name used in SaveEventsValues, 1 and 2 are column headers, 3 to
            // 6 are the row captions for tag, type, order code and serial number, so exactly seven
            // entries are needed.
            DbC.Require(this, this.deviceTableStrings.Count == 7, "Insufficient number of items in deviceTableStrings.");

            DataTable deviceTable = new DataTable();
            DataColumn column;
            DataRow row;

            string labelDescription = this.deviceTableStrings[1].ToString();
            string labelContent = this.deviceTableStrings[2].ToString();
            string string1 = this.deviceTableStrings[3].ToString();
            string string2 = this.deviceTableStrings[4].ToString();
            string string3 = this.deviceTableStrings[5].ToString();
            string string4 = this.deviceTableStrings[6].ToString();

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelDescription;
            deviceTable.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = labelContent;
            deviceTable.Columns.Add(column);

            // Without device data the sheet still gets its two header columns but no rows.
            if (deviceData != null)
            {
                row = deviceTable.NewRow();
                row[labelDescription] = string1;
                row[labelContent] = deviceData.Tag;
                deviceTable.Rows.Add(row);

                row = deviceTable.NewRow();
                row[labelDescription] = string2;
                row[labelContent] = deviceData.Type;
                deviceTable.Rows.Add(row);

                row = deviceTable.NewRow();
                row[labelDescription] = string3;
                row[labelContent] = deviceData.OrderCode;
                deviceTable.Rows.Add(row);

                row = deviceTable.NewRow();
                row[labelDescription] = string4;
                row[labelContent] = deviceData.SerialNumber;
                deviceTable.Rows.Add(row);
            }
            return deviceTable;
        }

        /// <summary>
        /// Dereferenze all string-containing-chars (which would crash the insert
        /// into a string) from $COLUMN-NAME$ in SQL-Joins.
        /// </summary>
        /// <remarks>
        /// chars which needs to be dereferenced => 
        ///								- '.'
        ///								- ','
        ///								- '"'
        ///								- '\''
        /// </remarks>
        /// <param name="inputString">The string which should be converted.</param>
        /// <returns>The converted output-string.</returns>
        private string MakeSQLFittingString(string inputString)
        {
            // Removing these characters keeps names and texts free of the quote and separator
            // characters that would break the bracketed names in the generated SQL. A null input
            // throws here.
            string outString = inputString.Replace(".", "");
            outString = outString.Replace(",", "");
            outString = outString.Replace("'", "");
            outString = outString.Replace("\"", "");
            return outString;
        }

        /// <summary>
        /// Export one or more part(s) of the DataSet into an Excel-sheet.
        /// </summary>
        /// <param name="insertDataSet">DataSet which contains all to write tables</param>
        /// <param name="filepath">The file path to the workbook</param>
        /// <param name="tablenames">The array with all worksheet table names</param>
        /// <returns>If everything (like necessary writing-access on the file-system) went fine null will be returned, otherwise an error messages</returns>
        private LocalizedString Export(DataSet insertDataSet, string filepath, ArrayList tablenames)
        {
            Log.Notice(this, "MethodEnter: GenerateDataSet");
            DbC.RequireParameterNotNull(this, insertDataSet);
            DbC.RequireParameterNotNull(this, insertDataSet.Tables);
            DbC.RequireParameterNotNull(this, tablenames);

            // HDR=YES makes the first row of each sheet hold the column names given in CREATE
            // TABLE. Excel 8.0 is the binary workbook format; Jet creates the file on Open if it
            // does not exist.
            string oleConnectionString = String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Mode=ReadWrite;Extended Properties=\"Excel 8.0;HDR=YES\"", filepath);
            string worksheetName;
            string tablenameExtension = string.Empty;

            DataTable insertDataTable;
            LocalizedString result = null;
            using (OleDbConnection excelConnection = new OleDbConnection(oleConnectionString))
            {
                try
                {
                    excelConnection.Open();
                    if (File.Exists(filepath))
                    {
                        DataTable availableWorksheets = excelConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                        if (availableWorksheets != null)
                        {
                            // Only runs when the file already existed before opening; a new
                            // workbook always gets unsuffixed sheet names.
                            tablenameExtension = DetermineTablenameExtension(availableWorksheets, tablenames);
                            availableWorksheets.Clear();
                        }
                    }

                    for (int counter = 0; counter < insertDataSet.Tables.Count; counter++)
                    {
                        // Tables and names are paired by index, so the DataSet order (events,
                        // values, device) must match the order the names were added in
                        // SaveEventsValues.
                        worksheetName = tablenames[counter].ToString() + tablenameExtension;
                        insertDataTable = insertDataSet.Tables[counter];

                        // Generate the create statement with all fields
                        StringBuilder writeBuilder = new StringBuilder();
                        writeBuilder.Append("CREATE TABLE ");
                        writeBuilder.Append("[");
                        writeBuilder.Append(worksheetName);
                        writeBuilder.Append("]");
                        writeBuilder.Append(" (");
                        // Every column is declared TEXT whatever its DataTable type, and every
                        // value is bound as its string form below, so Int32 and Single columns
                        // reach the sheet as text.
                        for (int i = 0; i < insertDataTable.Columns.Count; i++)
                        {
                            writeBuilder.Append("[");
                            // Column names go into the statement unescaped inside brackets; this
                            // is why labels are passed through MakeSQLFittingString and why
                            // duplicate channel names are made unique first, as a repeated column
                            // name would make CREATE TABLE fail.
                            writeBuilder.Append(insertDataTable.Columns[i].ColumnName);
                            writeBuilder.Append("] TEXT,");
                        }

                        // Remove the comma after the last entry
                        writeBuilder = writeBuilder.Remove(writeBuilder.Length - 1, 1);
                        writeBuilder.Append(")");

                        // Create the accessory-worksheet
                        using (OleDbCommand excelCommand = new OleDbCommand(writeBuilder.ToString(), excelConnection))
                        {
                            excelCommand.ExecuteNonQuery();

                            // Generate the insert-statement for each entry of the Data-Table
                            for (int j = 0; j < insertDataTable.Rows.Count; j++)
                            {
                                writeBuilder = new StringBuilder();
                                StringBuilder columnBuilder = new StringBuilder();
                                StringBuilder valueBuilder = new StringBuilder();
                                // The same command object is reused for every row, so the
                                // parameters of the previous row must be cleared before new ones
                                // are added.
                                excelCommand.Parameters.Clear();

                                for (int i = 0; i < insertDataTable.Columns.Count; i++)
                                {
                                    columnBuilder.Append("[");
                                    columnBuilder.Append(insertDataTable.Columns[i].ColumnName);
                                    columnBuilder.Append("]");

                                    valueBuilder.Append("?");
                                    // OLE DB binds '?' placeholders by position, not by name; the
                                    // "@p" names only need to be distinct, and the order must
                                    // follow the column order.
                                    excelCommand.Parameters.AddWithValue("@p" + i, insertDataTable.Rows[j][i].ToString());

                                    // Insert a comma after each entry except the last entry
                                    if (insertDataTable.Columns.Count - 1 > i)
                                    {
                                        columnBuilder.Append(",");
                                        valueBuilder.Append(",");
                                    }
                                }

                                writeBuilder.Append("INSERT INTO [");
                                writeBuilder.Append(worksheetName);
                                writeBuilder.Append("]( ");
                                writeBuilder.Append(columnBuilder);
                                writeBuilder.Append(") VALUES (");
                                writeBuilder.Append(valueBuilder);
                                writeBuilder.Append(")");

                                // Fill the created DataTable with data
                                excelCommand.CommandText = writeBuilder.ToString();
                                excelCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(this, e.Message);

                    // Any failure while opening, creating or inserting ends the whole export;
                    // sheets already written are not kept, because the workbook is deleted below.
                    result = HistoROMBoResources.ErrorMessages.HistoROMExcelWriter.ErrorDuringExportToExcel;

                    //close session in case of exception
                    excelConnection.Close();
                    //delete workbook if an exception has been occured to initalize a proper new write action
                    if (File.Exists(filepath))
                    {
                        try
                        {
                            // The connection is closed first so the file is no longer held open
                            // when it is deleted. This also deletes a workbook that existed before
                            // the call, including earlier sheets.
                            File.Delete(filepath);
                        }
                        catch (Exception deletionException)
                        {
                            Log.Error(this, deletionException.Message);
                            // A failed deletion replaces the export error message, so the caller
                            // sees only the deletion error.
                            result = HistoROMBoResources.ErrorMessages.HistoROMExcelWriter.ErrorDuringFileDeletion;
                        }
                    }
                }
                // Runs on both paths; on the error path the connection is already closed and
                // closing again has no effect.
                excelConnection.Close();
            }
            return result;
        }

        /// <summary>
        /// Check if one/all worksheets already exist indetifying first
        /// the used tables and determine if there already a number attached to the name of the worksheet
        /// if yes, the number will be returned as string, if no a empty string will be returned.
        /// </summary>
        /// <param name="dtSheet">Schemetable with all worksheets of an workbook</param>
        /// <param name="tablenames">Used worksheet names without number or other extensions</param>
        /// <returns>The worksheetname-extensions as Number, an empty string will be returned if no extension exist</returns>
        private string DetermineTablenameExtension(DataTable dtSheet, ArrayList tablenames)
        {
            Log.Notice(this, "MethodEnter: DetermineTablenameExtension");
            DbC.RequireParameterNotNull(this, dtSheet);
            DbC.RequireParameterNotNull(this, tablenames);

            int sheetNumber = 0;
            String extension = string.Empty;
            int currentNumber;
            string tablename;

            foreach (DataRow row in dtSheet.Rows)
            {
                tablename = row["TABLE_NAME"].ToString();
                if (tablename.IndexOf('$') > -1)
                {
                    // Drops the last character, which for a worksheet is the trailing '$' Jet
                    // appends to sheet names, so "Events2$" becomes "Events2" before it is
                    // compared with the base names.
                    tablename = tablename.Remove(tablename.Length - 1, 1);
                    foreach (string item in tablenames)
                    {
                        // A match is a plain substring test, so a sheet whose name merely contains
                        // a base name also counts; the first base name found wins because of the
                        // break below.
                        if (tablename.IndexOf(item) != -1)
                        {
                            try
                            {
                                // A name longer than its base carries a suffix: "Events2" gives
                                // suffix "2", so the next free number is 3. A name equal to its
                                // base gives 1, so the new sheets become "Events1".
                                if (tablename.Length > item.Length)
                                {
                                    tablename = tablename.Substring(item.Length);
                                    // A suffix that is not a whole number throws here; the catch
                                    // logs it and skips that sheet without changing the number.
                                    currentNumber = System.Convert.ToInt32(tablename);
                                    currentNumber++;
                                }
                                else
                                {
                                    currentNumber = 1;
                                }

                                // Only the highest number across all sheets is kept, so all three
                                // new sheets share one suffix even when only some base names
                                // already exist.
                                if (currentNumber > sheetNumber)
                                {
                                    sheetNumber = currentNumber;
                                }
                                break;
                            }
                            catch
                            {
                                Log.Warn(this, ("Excel worksheet name was modified by user. Name: " + tablename));
                                break;
                            }
                        }
                    }
                }
            }

            // Zero means no matching sheet was seen and the names go out without a suffix.
            if (sheetNumber > 0)
            {
                extension = sheetNumber.ToString();
            }
            return extension;
        }
        #endregion
    }
}
