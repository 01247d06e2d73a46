/*
 * Shows or hides item 1 of a menu's item list according to the 16-bit measurement-mode argument in
 * slot 0. The argument is passed to calcInfo.CheckArgument first, and calcInfo.CheckAttribute is
 * called on "MenuItems" after the item is set.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public  class Online_Interface_1901692191_1645818079_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // A data object that is not an EDDMenuDataObject leaves me null.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject me = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject p_MeasurementMode = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
        
            calcInfo.CheckArgument(p_MeasurementMode);
        
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_Interface_1901692191_1645818079_1" );
            // A mode of 32940 or 32938 makes item 1 valid and printable; any other value, such as
            // 32949, makes it neither. The AdvancedSetup and Sensors dependencies apply this same
            // test to their items 2 and 17.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32940uL)
                || (UInt16)p_MeasurementMode.Value == (UInt16)(32938uL))
            {
                me.SetItemValidity(1, true);
                me.SetItemPrintability(1, true);
            }
            else
            {
                me.SetItemValidity(1, false);
                me.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu Interface");

        }
    
    
    }

}
