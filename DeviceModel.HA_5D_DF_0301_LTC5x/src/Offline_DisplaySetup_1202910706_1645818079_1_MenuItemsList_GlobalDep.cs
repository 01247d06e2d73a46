/*
 * Shows or hides the first entry of the offline display setup menu according to a one-byte flag
 * read from argument 0. The entry's validity and printability are set together to the same value,
 * and calcInfo is then given the MenuItems attribute.
 */
using System.Linq;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
public class Offline_DisplaySetup_1202910706_1645818079_1_MenuItemsList_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDMenuDataObject parent = DataObject as EDDMenuDataObject;
  EDDU8DataObject argument_0 = _arguments[0] as EDDU8DataObject;
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsDisplayAvailable started to change menu item visibility from Offline_DisplaySetup_1202910706_1645818079_1");
  // Only exactly 1 enables item 0. Value 0 and every other byte value, such as 2, disable it.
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
  Log.Debug(this, "Menu Item Visibility Dependencies of menu DisplaySetup");
 }

}

}
