/*
 * Builds a three-column legend table for a printout, with one row per curve that occurs in any of
 * the given records. The constructor first maps every curve id found across the records to its
 * curve information, then BuildDataStructures walks the description model's curves and asks
 * BuildRow for each accepted one. Each row holds a color or a symbol and the localized label. The
 * first two rows also carry the record's position and its recording time. Dispose clears the curve
 * map and drops the configuration.
 */
using System;
using System.Collections;
using System.Drawing;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using DorsaLix.BO.Common;
using DorsaLix.BO.Printing.Helper;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using Localization = DorsaLix.BO.Localization;

namespace DorsaLix.BO.Printing
{

	#region class LegendPrintTable ------------------------------

	public class LegendPrintTable : PrintTable
	{
		#region fields --------------------------------------

		/// <summary>
		/// Total record count, printed after the current record's SeqIndex in the first row.
		/// </summary>
		protected uint recordTotal;
		/// <summary>
		/// Chooses the first cell: the curve color when true, the curve symbol when false.
		/// </summary>
		protected bool isColored;
		/// <summary>
		/// Curve unique id mapped to its CurveInformation, holding only ids present in the records;
		/// filled once in the constructor.
		/// </summary>
		protected Hashtable curveInfos;

		/// <summary>
		/// Optional filter: null keeps every curve, otherwise it is cast to BoDisplayConfigWrapper
		/// and only the curve ids it lists get rows.
		/// </summary>
		protected IDisplayConfigurationBase displayConfig = null;
		#endregion

		#region constructors and destructor -----------------

		public LegendPrintTable(ArrayList records,
								IDisplayConfigurationBase config,
								PrireLin.DataTypes.EC.Implementations.BoRecord currentRecord,
								uint recordTotal,
								PrireLin.BaseLib.CALTEZO.Diagram.Common.CurveInformation[] curveInfos,
								DorsaLix.BO.DescriptionServices.DescriptionModel descModel,
								CoDIA.Infrastructure.Localization.IResourceManager resourceManager,
								bool isColored)
			: base(currentRecord, descModel, resourceManager)
		{
			Log.Notice(this, "MethodEnter: LegendPrintTable");
			this.recordTotal = recordTotal;
			this.isColored = isColored;
			this.displayConfig = config;
			// Must run before BuildDataStructures, which requires this map to be non-null and uses
			// it to choose rows.
			this.curveInfos = this.DetermineCurveInfos(records,
				ref curveInfos);
			this.BuildDataStructures();
		}

		protected override void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
			if (disposing)
			{
				if (this.curveInfos != null)
				{
					this.curveInfos.Clear();
					this.curveInfos = null;
				}
				this.displayConfig = null;
			}
			base.Dispose (disposing);
		}
		#endregion


		#region other methods -------------------------------

		/// <summary>
		/// Works in two passes: it collects the distinct ids from all records' Curves keys, then
		/// takes for each id the first curveInformation entry with that UniqueId. Ids without a
		/// match are dropped, so records with curves A, B, A and information for B and C give a map
		/// holding only B; an empty record list gives an empty map.
		/// </summary>
		protected Hashtable DetermineCurveInfos(ArrayList records,
				ref PrireLin.BaseLib.CALTEZO.Diagram.Common.CurveInformation[] curveInformation)
		{
			Log.Notice(this, "MethodEnter: DetermineCurveInfos");
			Hashtable allIds = new Hashtable();

			// determine all unique curve ids
			foreach (PrireLin.DataTypes.EC.Implementations.BoRecord curRecord in records)
			{
				foreach (string id in curRecord.Curves.Keys)
				{
					if (!allIds.ContainsKey(id))
					{
						// The value stays null because the table serves only as a set of ids.
						allIds.Add(id, null);
					}
				}
			}
			// get curveInfos for all unique curve ids
			Hashtable result = new Hashtable();
			foreach (string id in allIds.Keys)
			{
				for (int i = 0; i < curveInformation.Length; i++)
				{
					if (id == curveInformation[i].UniqueId)
					{
						result[id] = curveInformation[i];
						// Stops at the first match, so an earlier entry wins when several share a
						// UniqueId.
						break;
					}
				}
			}
			return result;
		}

		protected void BuildDataStructures()
		{
			Log.Notice(this, "MethodEnter: BuildDataStructures");
			// These contract checks stop construction before any columns or rows exist if the
			// model chain or the curve map is missing.
			DbC.RequireMemberNotNull(this, "descriptionModel", descriptionModel, "descriptionModel in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root", descriptionModel.Root, "descriptionModel.Root in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root.CurveSet", descriptionModel.Root.CurveSet, "descriptionModel.Root.CurveSet in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root.CurveSet.Curves", descriptionModel.Root.CurveSet.Curves, "descriptionModel.Root.CurveSet.Curvest in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "curveInfos", curveInfos, "curveInfos in LegendPrintTable is null.");
			// remember columns
			this._Columns = new ArrayList();
			this._Columns.Add(new TableColumn(5, false, 0, 2));
			this._Columns.Add(new TableColumn(45, false, 0, 2));
			this._Columns.Add(new TableColumn(50, false, 2, 0));

			// remember rows
			this._Rows = new ArrayList();
			// Counts accepted rows, not visited curves, so rows 1 and 2 are the first two curves
			// actually printed.
			int rowCount = 1;
			// Row order follows the description model's curve order, not the order in the records.
			foreach (DorsaLix.BO.DescriptionServices.CurveDesc curveDesc in descriptionModel.Root.CurveSet.Curves)
			{
				if (this.curveInfos.ContainsKey(curveDesc.UniqueId))
				{
					bool acceptedCurveFound = null == displayConfig;		// if displayConfig is null that means the list should remain unchanged
					if (!acceptedCurveFound)
					{
						BoDisplayConfigWrapper config = displayConfig as BoDisplayConfigWrapper;
						// Linear search per curve, using an exact ordinal string comparison
						// against the configured ids.
						foreach (string s in config.Curves)
						{
							if (s.Equals(curveDesc.UniqueId))
							{
								acceptedCurveFound = true;
								break;
							}
						}
					}
					if (acceptedCurveFound)
					{
						TableRow row = BuildRow(curveDesc, (PrireLin.BaseLib.CALTEZO.Diagram.Common.CurveInformation)this.curveInfos[curveDesc.UniqueId], rowCount);
						this._Rows.Add(row);
						rowCount++;
					}
				}
			}
			LogTrace.Method.TerminateNormally(this, "BuildDataStructures");
		}

		/// <summary>
		/// Always adds two cells; a third is added only for row 1 and row 2, so later rows have
		/// fewer items than there are columns.
		/// </summary>
		protected TableRow BuildRow(DorsaLix.BO.DescriptionServices.CurveDesc curveDesc,
									PrireLin.BaseLib.CALTEZO.Diagram.Common.CurveInformation curveInfo,
									int rowNumber)
		{
			TableRow tableRow = new TableRow(false);

			// curve symbol and curve description
			if (this.isColored)
			{
				tableRow.AddItem(new TableItem(curveDesc.Color));

				tableRow.AddItem(new TableItem(this.descriptionModel.GetLocText(curveDesc.Label)));
			}
			else
			{
				tableRow.AddItem(new TableItem(curveInfo.Symbol));
				tableRow.AddItem(new TableItem(this.descriptionModel.GetLocText(curveDesc.Label)));
			}
			if (rowNumber == 1)
			{
				// we are building the first row. Add current number (e.g. 1/10) to table.
				string m = resourceManager.GetString(Localization.Printing.Printout.CurveNumber);
				// The localized pattern receives SeqIndex as its first argument and recordTotal as
				// its second.
				tableRow.AddItem(new TableItem(string.Format(m, this.boRecord.SeqIndex, this.recordTotal)));
			}
			else
			{
				if (rowNumber == 2)
				{
					// we are building the second row. Add recording time to table.
					string m = resourceManager.GetString(Localization.Printing.Printout.RecordingTime);
					// The record's timestamp is the single argument of the localized pattern.
					tableRow.AddItem(new TableItem(string.Format(m, this.boRecord.Info.TimeStamp)));
				}
			}
			return tableRow;
		}
		#endregion
	}
	#endregion
}
