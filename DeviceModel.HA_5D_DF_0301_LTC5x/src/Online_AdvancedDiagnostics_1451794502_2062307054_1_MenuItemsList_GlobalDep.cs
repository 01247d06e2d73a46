/*
 * Shows or hides items 1 to 3 of the online advanced diagnostics menu from a 16-bit enumerated
 * selection in argument 0. The same inequality test runs three times, once per item. Each block
 * sets validity and printability to one flag before calling calcInfo.CheckAttribute on MenuItems.
 * Item 0 is not touched, and the three items always change together.
 */
using System.Linq;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
public class Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDMenuDataObject parent = DataObject as EDDMenuDataObject;
  EDDEnumerated16DataObject argument_0 = _arguments[0] as EDDEnumerated16DataObject;
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Online_AdvancedDiagnostics_1451794502_2062307054_1");
  // The test is an inequality: only 32989 hides the item, and every other value, including 0,
  // shows it.
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value != 32989))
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
  Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedDiagnostics");
  Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Online_AdvancedDiagnostics_1451794502_2062307054_1");
  // This is the same test as for item 1, so item 2 cannot differ from it.
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value != 32989))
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
  Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedDiagnostics");
  Log.Debug(this, "Dependency:IsEDAnalogInpSelNotNone started to change menu item visibility from Online_AdvancedDiagnostics_1451794502_2062307054_1");
  // This is the third copy of the test. For 32989 all three items end hidden; otherwise all three
  // are shown.
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U16DataObject)(argument_0)).Value != 32989))
  {
      parent.SetItemValidity(3, true);
      parent.SetItemPrintability(3, true);
  }
  else
  {
   parent.SetItemValidity(3, false);
   parent.SetItemPrintability(3, false);
  }
  calcInfo.CheckAttribute(parent, "MenuItems");
  Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedDiagnostics");
 }

}

}
