/*
 * Applies the same three measurement-mode tests as the offline Sensors dependency to the same item
 * indexes 7, 13 and 17 of a menu's item list. DoCalculate casts its data object to a menu object
 * and slot 0 to an EDDEnumerated16DataObject, then passes the argument to calcInfo.CheckArgument.
 * It sets each item's validity and printability to one boolean and calls calcInfo.CheckAttribute
 * on "MenuItems" after each.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public  class Online_Sensors_1828870972_2144664700_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // Both locals come from as casts, which give null when the runtime type differs from
            // the one named.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject me = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject p_MeasurementMode = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
        
            calcInfo.CheckArgument(p_MeasurementMode);
        
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_Sensors_1828870972_2144664700_1" );
            // Only an exact mode of 32949 shows item 7; for example 32940 hides it.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32949uL))
            {
                me.SetItemValidity(7, true);
                me.SetItemPrintability(7, true);
            }
            else
            {
                me.SetItemValidity(7, false);
                me.SetItemPrintability(7, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu Sensors");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_Sensors_1828870972_2144664700_1" );
            // Item 13 repeats the item 7 test, so the two always match.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32949uL))
            {
                me.SetItemValidity(13, true);
                me.SetItemPrintability(13, true);
            }
            else
            {
                me.SetItemValidity(13, false);
                me.SetItemPrintability(13, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu Sensors");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_Sensors_1828870972_2144664700_1" );
            // Item 17 is shown for 32940 or 32938, which excludes 32949, so item 17 and the pair 7
            // and 13 are never shown at the same time; any other mode hides all three.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32940uL)
                || (UInt16)p_MeasurementMode.Value == (UInt16)(32938uL))
            {
                me.SetItemValidity(17, true);
                me.SetItemPrintability(17, true);
            }
            else
            {
                me.SetItemValidity(17, false);
                me.SetItemPrintability(17, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu Sensors");

        }
    
    
    }

}
