/*
 * Shows or hides the first two entries of the offline system menu from one byte flag in argument
 * 0. Both entries are driven by the same test in two separate blocks, each followed by
 * calcInfo.CheckAttribute on MenuItems. As a result, items 0 and 1 always end up in the same
 * state.
 */
using System.Linq;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
public class Offline_System_1354255253_2144664700_1_MenuItemsList_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDMenuDataObject parent = DataObject as EDDMenuDataObject;
  EDDU8DataObject argument_0 = _arguments[0] as EDDU8DataObject;
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsDisplayAvailable started to change menu item visibility from Offline_System_1354255253_2144664700_1");
  // Value 1 makes item 0 valid and printable. Value 0 or any other byte hides it.
  if (((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value) == 1))
  {
   parent.SetItemValidity(0, true);
   parent.SetItemPrintability(0, true);
  }
  else
  {
   parent.SetItemValidity(0, false);
   parent.SetItemPrintability(0, false);
  }
  calcInfo.CheckAttribute(parent, "MenuItems");
  Log.Debug(this, "Menu Item Visibility Dependencies of menu System");
  Log.Debug(this, "Dependency:IsDisplayAvailable started to change menu item visibility from Offline_System_1354255253_2144664700_1");
  // This repeats the exact test above, so item 1 matches item 0 for every input.
  if (((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value) == 1))
  {
   parent.SetItemValidity(1, true);
   parent.SetItemPrintability(1, true);
  }
  else
  {
   parent.SetItemValidity(1, false);
   parent.SetItemPrintability(1, false);
  }
  calcInfo.CheckAttribute(parent, "MenuItems");
  Log.Debug(this, "Menu Item Visibility Dependencies of menu System");
 }

}

}
