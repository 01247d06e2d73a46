/*
 * Picks the picture shown on the second advanced diagnostics page from one byte read from argument
 * 0. Each of the two dependency classes writes the image object's Path in up to two steps and then
 * passes Path to calcInfo.CheckAttribute. The classes differ only in the page name in their debug
 * log text.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
public class AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDImageDataObject parent = DataObject as EDDImageDataObject;
  EDDU8DataObject argument_0 = _arguments[0] as EDDU8DataObject;
  // calcInfo is given the argument before its Value is read through the U8 cast below.
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage2_1232234338_1451794502_1");
  // The tests overlap, and the later write wins. Value 0 keeps AD1_page2.gif. Value 1 gets only
  // AD2_page2.gif. Any other value, such as 5, first gets AD1 and then AD2, so it ends with AD2.
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value != 1))
  {
      parent.Path = new LocalizedImageValue("ImageResources", "AD1_page2.gif");
  }
  Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage2_1232234338_1451794502_1");
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value != 0))
  {
      parent.Path = new LocalizedImageValue("ImageResources", "AD2_page2.gif");
  }
  calcInfo.CheckAttribute(parent, "Path");
  Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage2");
 }

}
public class AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image_GlobalDep : AttributeDependency
{
 public override void DoCalculate(CalcInfo calcInfo)
 {
  EDDImageDataObject parent = DataObject as EDDImageDataObject;
  EDDU8DataObject argument_0 = _arguments[0] as EDDU8DataObject;
  calcInfo.CheckArgument(argument_0);
  Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage2_1232234338_1451794502_2");
  // The same overlap applies here: 0 ends with AD1_page2.gif, and every other value ends with
  // AD2_page2.gif.
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value != 1))
  {
      parent.Path = new LocalizedImageValue("ImageResources", "AD1_page2.gif");
  }
  Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage2_1232234338_1451794502_2");
  if ((((global::CoDIA.Extension.Frameworks.DataObjects.U8DataObject)(argument_0)).Value != 0))
  {
      parent.Path = new LocalizedImageValue("ImageResources", "AD2_page2.gif");
  }
  calcInfo.CheckAttribute(parent, "Path");
  Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage2");
 }

}

}
