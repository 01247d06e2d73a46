/*
 * Turns a HistoROM data container into the rows and columns of a printable table. The constructor
 * stores the container and calls BuildDataStructures, which defines six root columns and eight
 * sub-columns, where the two 29 mm columns split into four 14.5 mm channel columns. It emits two
 * header rows before the first element and one row per element. Measurement rows fill four channel
 * cells, blanking hidden curves. Event rows carry icon, text and description and are dropped when
 * the event is not visible. OnHasReachedBottomLine keeps 20 mm free at the page foot.
 */
using System;
using System.Collections;
using System.Drawing;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.EventValueList
{
	/// <summary>
	/// Summary description for PrintTableEventValueList.
	/// </summary>
public class PrintTableEventValueList : PrintTableBase
{
	#region " Attributes "
	/// <summary>
	/// Must hold an event list, exactly four curves, and the label keys read in
	/// BuildDataStructures.
	/// </summary>
	protected BoHistoROMDataContainer boHistoROMDataContainer;
	#endregion

	#region " Constructors "
	/// <summary>
	/// The base gets no container because the rows are built here, once, from the given data.
	/// </summary>
	public PrintTableEventValueList(BoHistoROMDataContainer allHistoROMData) 
		: base( null ) // no read/write container for this custom table, use specialized constructor and store eventlistdata on your own
	{
		Log.Notice(this, "MethodEnter: PrintTableEventValueList");
		this.boHistoROMDataContainer = allHistoROMData;
		BuildDataStructures();
	}
	#endregion

	#region " Overrides "
	//--------------------------------------------------------------------------
	// Purpose: Gives information whether there is at least space for the
	//            footer line.
	//--------------------------------------------------------------------------

	public override bool OnHasReachedBottomLine(LORVINOR.CoDIA.OCPBase.Interface.Printing.IPrintContextBase context)
	{
		// Compares the current Y position with the page height less 20 mm in pixels; e.g. height
		// 2970 at 10 pixels per mm gives a limit of 2770, so a position of 2800 returns true.
		return (context.LogYPos > context.PageHeight - 20f*context.YPixelsPerMm);
	}
	#endregion

	#region " Protected Methods "
	protected void BuildDataStructures()
	{
		Log.Notice(this, "MethodEnter: BuildDataStructures");

		DbC.RequireMemberNotNull(this, boHistoROMDataContainer);
		DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoRomEventValueList);
		DbC.RequireMemberNotNull(this, boHistoROMDataContainer.HistoROMCurveData);
		// Indices 0 to 3 are used below for visibility and units, hence exactly four curves.
		DbC.Assert(this, boHistoROMDataContainer.HistoROMCurveData.Length == 4, "Insufficient number of curves for printing.");

		BoHistoROMEventValueListElement[] element = boHistoROMDataContainer.HistoRomEventValueList;

		// Visibility is read once and applies to every measurement row.
		bool curveOneVisible   = boHistoROMDataContainer.HistoROMCurveData[0].Visible;
		bool curveTwoVisible   = boHistoROMDataContainer.HistoROMCurveData[1].Visible;
		bool curveThreeVisible = boHistoROMDataContainer.HistoROMCurveData[2].Visible;
		bool curveFourVisible  = boHistoROMDataContainer.HistoROMCurveData[3].Visible;

		// Root column
		this._Columns = new ArrayList();

		// columns in the title not used to print but for consistency
		_Columns.Add(new TableColumn(5.0f, false, 0f, 0f, false, TableColumnAlignment.Right));
		// Both column sets add up to 99 mm (5+17+13+6+29+29 and 5+17+13+6+4×14.5), so channel
		// cells line up under the Event and Description headers.
		_Columns.Add(new TableColumn(17.0f, false, 0f, 2f, false, TableColumnAlignment.Left));
		_Columns.Add(new TableColumn(13.0f, false, 0f, 0f, false, TableColumnAlignment.Left));
		_Columns.Add(new TableColumn(6.0f, false, 0f, 0f, false, TableColumnAlignment.Left));
		_Columns.Add(new TableColumn(29.0f, false, 0f, 0f, false, TableColumnAlignment.Left));
		_Columns.Add(new TableColumn(29.0f, false, 0f, 0f, false, TableColumnAlignment.Left));

		// Sub columns
		ArrayList subColumns = new ArrayList();

		subColumns.Add(new TableColumn(5.0f, false, 0f, 0f, false, TableColumnAlignment.Right));
		subColumns.Add(new TableColumn(17.0f, false, 0f, 2f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(13.0f, false, 0f, 0f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(6.0f, false, 0f, 0f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Left));
		subColumns.Add(new TableColumn(14.5f, false, 0f, 0f, false, TableColumnAlignment.Left));

		_Rows = new ArrayList();

		// An empty element list yields no rows at all, not even headers.
		for ( int row = 0 ; row < element.Length; row ++)
		{
			// The header rows are added only here, just before the first element's row.
			if( row == 0 )
			{
				TableRow smallR1 = new TableRow(false);
				TableRow smallR2 = new TableRow(false);

				// label in titel row has to be separated because it is linked with columns of 17 and 13 mm.
				string   labelhour  = Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelOperationhour"]);
				// The label is split at its last space into two lines, e.g. "Operation hours"
				// becomes "Operation" and "hours"; a label without a space is used unchanged.
				int      lastIndexOfSpace = labelhour.LastIndexOf(" ");
				string   operationHour = labelhour;
				if (lastIndexOfSpace >= 0)
				{
					string   line1      = labelhour.Substring(0, lastIndexOfSpace);
					// The length Length - index - 1 takes everything after the space.
					string   line2      = labelhour.Substring((lastIndexOfSpace + 1), (labelhour.Length-lastIndexOfSpace-1));
					operationHour = string.Format( "{0}\r\n{1}", line1, line2);
				}

				smallR1.AddItem( new TableItem(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelSequence"])));						    // Column: SeqID
				smallR1.AddItem( new TableItem(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelDateTime"])));					        // Column: TimeStamp
				smallR1.AddItem( new TableItem(operationHour));					// Column: OperationHour
				smallR1.AddItem( new TableItem(string.Empty));																					// Column: Symbol
				smallR1.AddItem( new TableItem(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelEvent"])));							// Column: Event
				smallR1.AddItem( new TableItem(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelDescription"])));						// Column: Description
				_Rows.Add( smallR1 );

				// The second header row leaves the first four cells blank and puts each channel
				// label with its curve unit over the eight sub-columns.
				smallR2.AddItem( new TableItem(string.Empty));																															  // Column: SeqID
				smallR2.AddItem( new TableItem(string.Empty));																															  // Column: TimeStamp
				smallR2.AddItem( new TableItem(string.Empty));																															  // Column: OperationHour
				smallR2.AddItem( new TableItem(string.Empty));																															  // Column: Symobl/Empty
				smallR2.AddItem( CreateItemChannelLabelUnit(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelChannelOne"]), boHistoROMDataContainer.HistoROMCurveData[0].CurveUnit) );	// Column: ChannelOne
				smallR2.AddItem( CreateItemChannelLabelUnit(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelChannelTwo"]), boHistoROMDataContainer.HistoROMCurveData[1].CurveUnit) );	// Column: ChannelTwo
				smallR2.AddItem( CreateItemChannelLabelUnit(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelChannelThree"]), boHistoROMDataContainer.HistoROMCurveData[2].CurveUnit) );	// Column: ChannelThree
				smallR2.AddItem( CreateItemChannelLabelUnit(Convert.ToString(boHistoROMDataContainer.LabelsAndCaptions["LabelChannelFour"]), boHistoROMDataContainer.HistoROMCurveData[3].CurveUnit) );		// Column: ChannelFour

				// The first header row and event rows keep no column list of their own and have
				// six items, matching the root columns.
				smallR2.Columns = subColumns;

				_Rows.Add( smallR2 );
			}

			BoHistoROMEventValueListElement listELement = element[row];

			// Sub columns
			TableRow r = new TableRow(false);
			// The first three cells are the same for measurement and event rows.
			r.AddItem( new TableItem(listELement.SequenceID));

			r.AddItem( new TableItem(listELement.TimeStamp));

			r.AddItem( new TableItem(listELement.OperationHours));

			bool printRow = false;

			// A row without an event is a measurement row.
			if( listELement.HistoRomEvent == null )
			{
				r.AddItem( new TableItem(string.Empty));    // Symbol

				// A hidden curve gets an empty cell rather than none, so the later channels do not
				// shift left.
				r.AddItem( new TableItem( curveOneVisible   ? listELement.ChannelOne   : string.Empty ));
				r.AddItem( new TableItem( curveTwoVisible   ? listELement.ChannelTwo   : string.Empty ));
				r.AddItem( new TableItem( curveThreeVisible ? listELement.ChannelThree : string.Empty ));
				r.AddItem( new TableItem( curveFourVisible  ? listELement.ChannelFour  : string.Empty ));

				r.Columns = subColumns;
				// Measurement rows are always kept.
				printRow = true;
			}
			else
			{
				Image icon = (Image)listELement.HistoRomEvent.Icon;
				r.AddItem( new TableItem( icon ));
				r.AddItem( new TableItem( listELement.HistoRomEvent.Text ));	// Event

				r.AddItem( new TableItem(listELement.HistoRomEvent.Description ));				// Description

				// An invisible event drops its row; the header rows stay.
				printRow = listELement.HistoRomEvent.Visible;

			}
			if( printRow == true)
			{
				_Rows.Add(  r );
			}
		}
	}

	private TableItem CreateItemChannelLabelUnit(string channelLabel, string unit)
	{
		TableItem newTableItem;
		// A non-empty unit goes on a second line in brackets, e.g. "Channel 1" and "mA" give
		// "Channel 1\r\n[mA]". A null unit is not equal to string.Empty, so it prints as "[]".
		if (unit != string.Empty)
		{
			newTableItem = new TableItem(string.Format("{0}\r\n[{1}]", channelLabel, unit));
		}
		else
		{
			newTableItem = new TableItem(channelLabel);
		}

		return newTableItem;
	}
	#endregion
}
}
