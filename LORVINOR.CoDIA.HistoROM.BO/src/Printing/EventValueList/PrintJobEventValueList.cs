/*
 * Prints a HistoROM event/value list as a print job. Once the base read sequence finishes,
 * ProceedAfterReadHistoRomTable builds the table from the business logic's data container and
 * requests a page. OnPrint then draws the title once and the table page by page, returning true
 * when the table is done. The TitlePrinted flag on the PrintJobInformation passed in decides
 * whether this job draws the title.
 */
using System;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace LORVINOR.CoDIA.HistoROM.BO.Printing.EventValueList
{
	/// <summary>
	/// Summary description for PrintJobEventValueList.
	/// </summary>
public class PrintJobEventValueList : PrintJobRoot
{
	/// <summary>
	/// Owned by the caller, so Dispose only drops the reference; its TitlePrinted flag is read and
	/// set by OnPrint.
	/// </summary>
	private PrintJobInformation printJobInformation;

	/// <summary>
	/// Created and owned by this job in ProceedAfterReadHistoRomTable; OnPrint requires it, so
	/// printing must not begin before the read completes.
	/// </summary>
	protected PrintTableEventValueList tableEventValueList = null;

	public PrintJobEventValueList(LORVINOR.CoDIA.Interface.BusinessLogic.IBusinessLogicBase businessObject,
								bool rootJob,
								LORVINOR.CoDIA.OCPBase.Interface.Printing.IPrintSettingsBase settings,
								PrintJobInformation currentInfo) : base(businessObject, rootJob, settings)
	{
		Log.Notice(this, "MethodEnter: PrintJobEventValueList");

		this.printJobInformation = currentInfo;
	}

	/// <summary>
	/// dispose resources of this object
	/// </summary>
    protected override void Dispose(bool disposing)
	{
		LogTrace.Method.Disposing(this);

		if (disposing)
		{
			// no need to release referenced objects, 
			//   referenced objectes are created without this object and 
			//   this object is not responsible for their lifetime
			this.printJobInformation = null;

			// dispose eventlist table
			if ( this.tableEventValueList != null )
			{
				this.tableEventValueList.Dispose();
				this.tableEventValueList = null;
			}
		}

		base.Dispose(disposing);
	}

    protected override bool OnPrint(IPrintContextBase context)
	{
		Log.Notice(this, "MethodEnter: OnPrint");
		DbC.RequireParameterNotNull(this, context);
		DbC.RequireMemberNotNull(this, businessObjectItem);
		DbC.RequireMemberNotNull(this, businessObjectItem.ResourceManager);
		DbC.RequireMemberNotNull(this, tableEventValueList);
			
		bool finished = false;

		// The title is drawn only on the first call, and only if no job holding the same
		// PrintJobInformation has drawn it.
		if(_RenderState == RenderState.Start  &&
		   printJobInformation.TitlePrinted == false)
		{
			// Print title only one time
			string text = businessObjectItem.ResourceManager.GetString(HistoROMBoResources.Printing.General.HistoROMText);
			PrintTitle(context, text);
			Log.Debug(this, "Title rendered");
			_RenderState = RenderState.Title;

			printJobInformation.TitlePrinted = true;
		}

		// If the title was drawn elsewhere, the state stays Start, so the TitlePrinted test lets
		// the table print anyway.
		if(_RenderState == RenderState.Title  ||
		   printJobInformation.TitlePrinted  )
		{
			if(PrintTable(context, tableEventValueList))
			{
				finished = true;
				Log.Debug(this, "Parameters completely rendered");
				_RenderState = RenderState.Parameters;
			}
		}

		// A false result means the table continues on another page.
		return finished;
	}

    protected override void ProceedAfterReadHistoRomTable(System.Exception error)
	{
		try
		{
			if (error != null)
			{
				Complete(false);
				LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
				return;
			}

			// set state after job read is started
			_RenderState = RenderState.Start;

			// Without the HistoROM interface no table is built, no page is requested and the job
			// is not completed here.
			if (HasBusinessObjInterface)
			{
				tableEventValueList = new PrintTableEventValueList( 
					(businessObjectItem as LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic).DataManager.HistoROMBoContainer);
				tableEventValueList.Caption = (businessObjectItem as LORVINOR.CoDIA.HistoROM.BO.Interfaces.IHistoROMBusinessLogic).GetOCPCaption();

				// Proceed OPCInterface to start printing
				StartProvideNewPage();
			}

			LogTrace.Method.TerminateNormally(this, "ProceedAfterReadHistoRomTable");
		}
		catch(Exception ex)
		{
			// Any failure while building the table completes the job unsuccessfully.
			Complete(false);
			LogTrace.Method.TerminateAbnormal(this, "ProceedAfterReadRecord", ex.Message);
		}
	}
}
}
