namespace LORVINOR.CoDIA.OCPBase.Interface.Printing
{
	/// <summary>
	/// A table printed by a print job, possibly over several pages.
	/// </summary>
	public interface IPrintTableBase
	{
		/// <summary>
		/// True: the job leaves out the gap it puts before a table.
		/// </summary>
		bool OmitInitialGap
		{
			get;
		}

		/// <summary>
		/// Caption printed above the table.
		/// </summary>
		string Caption
		{
			get;
			set;
		}

		/// <summary>
		/// True when no further table line fits on the current page.
		/// </summary>
		bool OnHasReachedBottomLine(IPrintContextBase context);

		/// <summary>
		/// Prints the lines not yet printed, as many as fit on the page.
		/// </summary>
		/// <returns>true when the table is complete; false when lines remain for the next page</returns>
		bool DoPrint(IPrintContextBase context);
	}
}
