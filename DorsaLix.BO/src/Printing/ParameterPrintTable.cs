/*
 * Builds a three-column table of a record's custom parameters: label, value in a right-aligned
 * column, and unit. Only parameters whose Quality is resultValue get a row, and a null record or
 * parameter list gives an empty table. BuildRow assembles the three cells. BuildParameterValueText
 * produces the value text by enumeration lookup, by plain ToString, or through a printf-style
 * display format.
 */
using System;
using CoDIA.BasicDataTypes;
using LORVINOR.CoDIA.OCPBase.Interface.Printing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using BoParameterType = PrireLin.DataTypes.EC.Enumerations.BoParameterType;

using DorsaLix.BO.Common;
using DorsaLix.BO.Printing;
using LORVINOR.CoDIA.OCPBase.Printing;

namespace DorsaLix.BO.Printing
{
	#region class ParameterPrintTable ------------------------------

	public class ParameterPrintTable : PrintTable
	{
		#region fields --------------------------------------
		#endregion

		#region constructors and destructor -----------------

		public ParameterPrintTable(PrireLin.DataTypes.EC.Implementations.BoRecord record,
									DorsaLix.BO.DescriptionServices.DescriptionModel descModel,
									IResourceManager resourceManager)
			: base(record, descModel, resourceManager)
		{
			Log.Notice(this, "MethodEnter: ParameterPrintTable");
			this.BuildDataStructures();
		}
		#endregion

		#region other methods -------------------------------

		protected void BuildDataStructures()
		{
			Log.Notice(this, "MethodEnter: BuildDataStructures");
			// The check runs first because both label and enumeration texts are fetched through
			// the resource manager.
			DbC.RequireMemberNotNull(this, "resourceManager", this.resourceManager, "resourceManager is null in ParameterPrintTable");
			// remember columns
			this._Columns = new System.Collections.ArrayList();
			this._Columns.Add(new TableColumn(30, false, 0, 2));
			this._Columns.Add(new TableColumn(50, false, 0, 2, false, TableColumnAlignment.right));
			this._Columns.Add(new TableColumn(20, false, 2, 0));

			// remember rows
			this._Rows = new System.Collections.ArrayList();

			if ((this.boRecord != null) && (this.boRecord.CustomParameters != null))
			{
				// Rows appear in the order of CustomParameters.
				foreach (PrireLin.DataTypes.EC.Implementations.BoParameter curParam in this.boRecord.CustomParameters)
				{
					if (curParam.Quality == PrireLin.DataTypes.EC.Enumerations.CaParameterQuality.resultValue)
					{
						this._Rows.Add(BuildRow(curParam));
					}
				}
			}

			LogTrace.Method.TerminateNormally(this, "BuildDataStructures");
		}

		protected TableRow BuildRow(PrireLin.DataTypes.EC.Implementations.BoParameter parameter)
		{
			string labelText = string.Empty;
			string unitText = string.Empty;

			// The label is looked up only when it has a non-empty id; otherwise the label cell
			// stays empty.
			if (parameter.Label != null && parameter.Label.Value != null && parameter.Label.Value.Id != string.Empty)
			{
				labelText = this.resourceManager.GetString(parameter.Label.Value);
			}

			string valueText = BuildParameterValueText(parameter);

			// A null unit leaves the unit cell empty.
			if (parameter.Unit != null)
			{
				unitText = parameter.Unit.ToString();
			}

			TableRow tableRow = new TableRow(false);
			tableRow.AddItem(new TableItem(labelText));
			tableRow.AddItem(new TableItem(valueText));
			tableRow.AddItem(new TableItem(unitText));

			return tableRow;
		}

		/// <summary>
		/// Returns an empty string when Value is null. Without a DisplayFormat the value's ToString
		/// is used. With one, "%" is prefixed and passed to Helper.Sprintf, so ".2f" becomes
		/// "%.2f". Data types outside the three cases below still give empty text when a format is
		/// set.
		/// </summary>
		protected string BuildParameterValueText(PrireLin.DataTypes.EC.Implementations.BoParameter parameter)
		{
			string text = string.Empty;

			if (parameter.Value != null)
			{
				if (parameter.IsEnumeration)
				{
					// index into enumeration list
					text = this.resourceManager.GetString(parameter.Enumeration.Value);
				}
				else
				{
					string displayFormat = parameter.DisplayFormat;
					CoDIAValue value = parameter.Value;
					if ((displayFormat == null) || (displayFormat.Length == 0))
					{
						text = value.ToString();
					}
					else
					{
						switch (parameter.DataType)
						{
							case BoParameterType.longUnsignedInteger:
							case BoParameterType.floating:
								string format = "%" + displayFormat;
								text = DorsaLix.BO.Common.Helper.Sprintf(format, value.BoxedValue);
								break;
							case BoParameterType.string_t:
								// A value that is not a StringValue leaves the text empty.
								if (value is StringValue)
								{
									string v = ((StringValue)value).Value;
									double d;
									// The current culture's decimal separator is swapped for "."
									// before an invariant parse. Under a comma culture, "3,5"
									// parses as 3.5 and is then formatted; text that does not
									// parse is printed unchanged.
									if ((v != null) && double.TryParse(v.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, "."),
											 System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,
											 System.Globalization.NumberFormatInfo.InvariantInfo, out d))
									{
										string format2 = "%" + displayFormat;
										text = DorsaLix.BO.Common.Helper.Sprintf(format2, d);
									}
									else
									{
										text = (v != null) ? v : string.Empty;
									}
								}
								break;
						}
					}
				}
			}
			return text;
		}
		#endregion
	}
	#endregion
}
