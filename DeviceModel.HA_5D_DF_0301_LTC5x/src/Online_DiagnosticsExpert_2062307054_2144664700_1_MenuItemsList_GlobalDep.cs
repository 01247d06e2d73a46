/*
 * Sets validity and printability of three items in a menu's item list from a display-present byte
 * and a 32-bit capability value. DoCalculate casts its data object to a menu object, reads slot 0
 * as an EDDU8DataObject and slot 1 as an EDDBitEnumerated32DataObject, and passes both to
 * calcInfo.CheckArgument. It then runs three independent tests, each followed by
 * calcInfo.CheckAttribute on "MenuItems".
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public  class Online_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // Slot 0 here carries the display-present value, whereas the offline diagnostics
            // dependency puts a different U8 argument in slot 0; both use slot 1 for the
            // capability value.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject me = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject p_DisplayPresent = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject p_DeviceCapability = _arguments[1] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject;
        
            calcInfo.CheckArgument(p_DisplayPresent);
            calcInfo.CheckArgument(p_DeviceCapability);
        
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsDisplayAvailable started to change menu item visibility from Online_DiagnosticsExpert_2062307054_2144664700_1" );
            // Item 7 is shown only when the display-present byte is exactly 1; 0 or any other
            // value hides it.
            if ((byte)p_DisplayPresent.Value == (byte)1uL)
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
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu DiagnosticsExpert");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Online_DiagnosticsExpert_2062307054_2144664700_1" );
            // Bit 0 of the capability decides item 9: 3 gives 3 & 1 = 1 and shows it, 2 gives 0
            // and hides it.
            if (((UInt32)p_DeviceCapability.Value & (UInt32)1uL) == 1uL)
            {
                me.SetItemValidity(9, true);
                me.SetItemPrintability(9, true);
            }
            else
            {
                me.SetItemValidity(9, false);
                me.SetItemPrintability(9, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu DiagnosticsExpert");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsHistoRomRefCurveAvailable started to change menu item visibility from Online_DiagnosticsExpert_2062307054_2144664700_1" );
            // Item 15 reads the same bit, so items 9 and 15 always share one state; the offline
            // diagnostics dependency applies this pair of tests to items 3 and 9 instead.
            if (((UInt32)p_DeviceCapability.Value & (UInt32)1uL) == 1uL)
            {
                me.SetItemValidity(15, true);
                me.SetItemPrintability(15, true);
            }
            else
            {
                me.SetItemValidity(15, false);
                me.SetItemPrintability(15, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu DiagnosticsExpert");

        }
    
    
    }

}
