/*
 * Decides, on each recalculation, whether the first item of a menu is valid and printable, based
 * on one device parameter. Each of the four AttributeDependency classes follows the same steps.
 * DoCalculate casts the bound menu and argument 0, reports the argument to the CalcInfo, and
 * returns early if either cast failed. Otherwise it sets item 0's validity and printability to one
 * shared boolean, then reports the menu's "MenuItems" attribute. Two classes compare an
 * Enumerated16 value for equality, and two test bit 0 of a BitEnumerated32 value.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Keeps item 0 valid only while the Enumerated16 argument is exactly 32949. The Online class
	/// below repeats this logic, so any change to the condition must be made in both.
	/// </summary>
	public class Offline_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;
			EDDEnumerated16DataObject argument0 = _arguments[0] as EDDEnumerated16DataObject;
			// Runs before the null check, so the argument is reported even when it is null or of
			// another type. In that case the menu is left untouched and CheckAttribute is skipped.
			calcInfo.CheckArgument(argument0);
			if (dataObject == null || argument0 == null)
			{
				return;
			}
			Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Offline_GasPhaseCompensation_92363465_1828870972_1");
			// Uses exact equality, so any other value, for example 0 or 32950, hides the item.
			// Validity and printability are always set to the same value, so they never disagree.
			if (argument0.Value == 32949)
			{
				dataObject.SetItemValidity(0, true);
				dataObject.SetItemPrintability(0, true);
			}
			else
			{
				dataObject.SetItemValidity(0, false);
				dataObject.SetItemPrintability(0, false);
			}
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			Log.Debug(this, "Menu Item Visibility Dependencies of menu GasPhaseCompensation");
		}
	}

	/// <summary>
	/// Same steps, but the argument is a 32-bit bit set and only its lowest bit decides. The Online
	/// trend class below is its twin.
	/// </summary>
	public class Offline_Trend_21974520_862378087_1_MenuItemsList_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;
			EDDBitEnumerated32DataObject argument0 = _arguments[0] as EDDBitEnumerated32DataObject;
			calcInfo.CheckArgument(argument0);
			if (dataObject == null || argument0 == null)
			{
				return;
			}
			Log.Debug(this, "Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Offline_Trend_21974520_862378087_1");
			// Masks bit 0. A value of 5 (binary 101) gives 1 and shows the item; 4 (binary 100)
			// gives 0 and hides it. Higher bits never matter.
			if ((argument0.Value & 1) == 1)
			{
				dataObject.SetItemValidity(0, true);
				dataObject.SetItemPrintability(0, true);
			}
			else
			{
				dataObject.SetItemValidity(0, false);
				dataObject.SetItemPrintability(0, false);
			}
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			Log.Debug(this, "Menu Item Visibility Dependencies of menu Trend");
		}
	}

	/// <summary>
	/// Online twin of the Offline gas phase class; only the log text differs.
	/// </summary>
	public class Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;
			EDDEnumerated16DataObject argument0 = _arguments[0] as EDDEnumerated16DataObject;
			calcInfo.CheckArgument(argument0);
			if (dataObject == null || argument0 == null)
			{
				return;
			}
			Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_GasPhaseCompensation_92363465_1828870972_1");
			if (argument0.Value == 32949)
			{
				dataObject.SetItemValidity(0, true);
				dataObject.SetItemPrintability(0, true);
			}
			else
			{
				dataObject.SetItemValidity(0, false);
				dataObject.SetItemPrintability(0, false);
			}
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			Log.Debug(this, "Menu Item Visibility Dependencies of menu GasPhaseCompensation");
		}
	}

	/// <summary>
	/// Online twin of the Offline trend class; only the log text differs.
	/// </summary>
	public class Online_Trend_21974520_862378087_1_MenuItemsList_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;
			EDDBitEnumerated32DataObject argument0 = _arguments[0] as EDDBitEnumerated32DataObject;
			calcInfo.CheckArgument(argument0);
			if (dataObject == null || argument0 == null)
			{
				return;
			}
			Log.Debug(this, "Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Online_Trend_21974520_862378087_1");
			if ((argument0.Value & 1) == 1)
			{
				dataObject.SetItemValidity(0, true);
				dataObject.SetItemPrintability(0, true);
			}
			else
			{
				dataObject.SetItemValidity(0, false);
				dataObject.SetItemPrintability(0, false);
			}
			calcInfo.CheckAttribute(dataObject, "MenuItems");
			Log.Debug(this, "Menu Item Visibility Dependencies of menu Trend");
		}
	}
}
