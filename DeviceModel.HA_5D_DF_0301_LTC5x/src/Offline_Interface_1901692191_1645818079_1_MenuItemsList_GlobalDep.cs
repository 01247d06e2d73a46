/*
 * Casts slot 0 to a 16-bit enumerated data object and passes it to calcInfo.CheckArgument; no menu
 * item is changed and no value is read.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public  class Offline_Interface_1901692191_1645818079_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // A type other than EDDEnumerated16DataObject in slot 0 gives a null local here.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject p_MeasurementMode = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
        
            calcInfo.CheckArgument(p_MeasurementMode);
        
        }
    
    
    }

}
