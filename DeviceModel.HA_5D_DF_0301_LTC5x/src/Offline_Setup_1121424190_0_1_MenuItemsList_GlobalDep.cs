/*
 * Controls two entries of the offline setup menu from one 16-bit enumerated argument. Item 1 and
 * item 2 each get their own test on the same value, with validity and printability set to one
 * shared flag. calcInfo.CheckAttribute runs for MenuItems after each test, and item 0 is not
 * touched here.
 */
using System.Linq;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
public class Offline_Setup_1121424190_0_1_MenuItemsList_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDMenuDataObject parent = DataObject as EDDMenuDataObject;
  EDDEnumerated16DataObject argument_0 = _arguments[0] as EDDEnumerated16DataObject;
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Offline_Setup_1121424190_0_1");
  // The enumerated argument is read through a U16 view, and item 1 is enabled only for 32949.
  if (((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value) == 32949))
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
  Log.Debug(this, "Menu Item Visibility Dependencies of menu Setup");
  Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Offline_Setup_1121424190_0_1");
  // Item 2 is enabled for either 32940 or 32938, so the two items never both show. 32949 enables
  // only item 1, and any value outside the three hides both.
  if ((((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value) == 32940) || ((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value) == 32938)))
  {
   parent.SetItemValidity(2, true);
   parent.SetItemPrintability(2, true);
  }
  else
  {
   parent.SetItemValidity(2, false);
   parent.SetItemPrintability(2, false);
  }
  calcInfo.CheckAttribute(parent, "MenuItems");
  Log.Debug(this, "Menu Item Visibility Dependencies of menu Setup");
 }

}

}
