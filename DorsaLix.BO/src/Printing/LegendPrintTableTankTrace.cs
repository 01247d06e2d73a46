/*
 * Builds a two-column legend for tank traces, showing a color or symbol shape next to the
 * localized label. The constructor gathers the tank traces of all records into a map keyed by id.
 * BuildDataStructures then walks the description model's dynamic-algorithm targets and adds a row
 * for a target whose id is in that map, but only for the first target of each Kind. When no record
 * carries tank traces the map stays null and the table has columns but no rows. Dispose clears the
 * map and drops the configuration.
 */
using System.Collections;
using System.Drawing;

using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;
using DorsaLix.BO.Common;
using DorsaLix.BO.DescriptionServices;
using DorsaLix.BO.Printing.Helper;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using Localization = DorsaLix.BO.Localization;

using Description = DorsaLix.BO.DescriptionServices;

namespace DorsaLix.BO.Printing
{
	#region class LegendPrintTableTankTrace ------------------------------

	public class LegendPrintTableTankTrace : PrintTable
	{
		#region fields --------------------------------------

		protected uint recordTotal;
		protected bool isColored;
		/// <summary>
		/// Tank-trace id mapped to the trace value from the earliest record holding that id; null
		/// when no record has traces.
		/// </summary>
		protected Hashtable tankTraceInfos;

		protected IDisplayConfigurationBase displayConfig = null;
		#endregion

		#region constructors and destructor -----------------

		public LegendPrintTableTankTrace(ArrayList records,
										IDisplayConfigurationBase config,
										PrireLin.DataTypes.EC.Implementations.BoRecord currentRecord,
										uint recordTotal,
										DorsaLix.BO.DescriptionServices.DescriptionModel descModel,
										CoDIA.Infrastructure.Localization.IResourceManager resourceManager,
										bool isColored)
			: base(currentRecord, descModel, resourceManager)
		{
			Log.Notice(this, "MethodEnter: LegendPrintTableTankTrace");
			this.recordTotal = recordTotal;
			this.isColored = isColored;
			this.displayConfig = config;
			this.tankTraceInfos = this.DetermineCurveInfos(records);
			this.BuildDataStructures();
		}

		protected override void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
			if (disposing)
			{
				if (this.tankTraceInfos != null)
				{
					this.tankTraceInfos.Clear();
					this.tankTraceInfos = null;
				}
				this.displayConfig = null;
			}
			base.Dispose (disposing);
		}
		#endregion


		#region other methods -------------------------------

		/// <summary>
		/// Records whose TankTraceSet or TankTraces is null are skipped. The map is created only on
		/// the first record that has traces, so the result is null, not empty, when none have them.
		/// A record with an empty TankTraces still yields an empty map. For a duplicate id, the
		/// entry from the earliest record is kept.
		/// </summary>
		protected Hashtable DetermineCurveInfos(ArrayList records)
		{
			Log.Notice(this, "MethodEnter: DetermineCurveInfos");
			Hashtable allIds = null;

			// determine all unique tankTraces ids
			foreach (PrireLin.DataTypes.EC.Implementations.BoRecord curRecord in records)
			{
				// only add TankTrace information if there is any
				if ((curRecord.TankTraceSet != null) && (curRecord.TankTraceSet.TankTraces != null))
				{
					if (allIds == null)
					{
						allIds = new Hashtable();
					}
					foreach (string id in curRecord.TankTraceSet.TankTraces.Keys)
					{
						if (!allIds.ContainsKey(id))
						{
							allIds.Add(id, curRecord.TankTraceSet.TankTraces[id]);
						}
					}
				}
			}
			return allIds;
		}

		protected void BuildDataStructures()
		{
			Log.Notice(this, "MethodEnter: BuildDataStructures");
			DbC.RequireMemberNotNull(this, "descriptionModel", descriptionModel, "descriptionModel in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root", descriptionModel.Root, "descriptionModel.Root in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root.CurveSet", descriptionModel.Root.CurveSet, "descriptionModel.Root.CurveSet in LegendPrintTable is null.");
			DbC.RequireMemberNotNull(this, "descriptionModel.Root.CurveSet.Curves", descriptionModel.Root.CurveSet.Curves, "descriptionModel.Root.CurveSet.Curvest in LegendPrintTable is null.");

			// Records which target kinds already have a row. For example, three matching targets
			// of the same Kind yield one legend row, built from the first of them in model order.
			Hashtable usedKind = new Hashtable();

			// remember columns
			this._Columns = new ArrayList();
			this._Columns.Add(new TableColumn(5, false, 0, 2));
			this._Columns.Add(new TableColumn(80, false, 0, 2));

			// remember rows
			this._Rows = new ArrayList();
			int rowCount = 1;
			// Without a map no targets are checked, and the table keeps its two columns with an
			// empty row list.
			if (this.tankTraceInfos != null)
			{
				foreach (TargetDesc targetDesc in descriptionModel.Root.CurveSet.DynamicAlgorithms.Targets)
				{
					if (this.tankTraceInfos.ContainsKey(targetDesc.UniqueId))
					{
						if (!usedKind.ContainsKey(targetDesc.Kind))
						{
							usedKind.Add(targetDesc.Kind, null);
							TableRow row = BuildRow(targetDesc, rowCount);
							this._Rows.Add(row);
							rowCount++;
						}
					}
				}
			}
			usedKind.Clear();
			LogTrace.Method.TerminateNormally(this, "BuildDataStructures");
		}

		/// <summary>
		/// Fills exactly two cells to match the two columns: the target's color when printing in
		/// color, otherwise the Shape of its Symbol, then the localized label.
		/// </summary>
		protected TableRow BuildRow(TargetDesc targetDesc, int rowNumber)
		{
			TableRow tableRow = new TableRow(false);

			// curve symbol and curve description
			if (this.isColored)
			{
				tableRow.AddItem(new TableItem(targetDesc.Color));

				tableRow.AddItem(new TableItem(this.descriptionModel.GetLocText(targetDesc.Label)));
			}
			else
			{
				var symbol = targetDesc.Symbol;
				tableRow.AddItem(new TableItem(symbol.Shape));
				tableRow.AddItem(new TableItem(this.descriptionModel.GetLocText(targetDesc.Label)));
			}
			return tableRow;
		}
		#endregion
	}
	#endregion
}
