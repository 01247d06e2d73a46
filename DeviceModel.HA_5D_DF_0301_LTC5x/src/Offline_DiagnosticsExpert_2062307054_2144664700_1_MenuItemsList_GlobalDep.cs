/*
 * Sets the validity and printability of two items in a menu's item list from the lowest bit of a
 * 32-bit capability value. DoCalculate casts its data object to a menu object and two argument
 * slots to their types, passes both to calcInfo.CheckArgument, then runs two tests, each followed
 * by calcInfo.CheckAttribute on "MenuItems". Items 3 and 9 read the same bit, so they always end
 * in the same state.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public  class Offline_DiagnosticsExpert_2062307054_2144664700_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // Slot 0 must hold an EDDU8DataObject and slot 1 an EDDBitEnumerated32DataObject; a
            // mismatched type leaves the local null.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject me = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject p_SimulationActive_Mode = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject p_DeviceCapability = _arguments[1] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject;
        
            calcInfo.CheckArgument(p_SimulationActive_Mode);
            calcInfo.CheckArgument(p_DeviceCapability);
        
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Offline_DiagnosticsExpert_2062307054_2144664700_1" );
            // Masks bit 0 only: a capability of 5 gives 5 & 1 = 1 and shows item 3, while 4 gives
            // 0 and hides it; higher bits have no effect.
            if (((UInt32)p_DeviceCapability.Value & (UInt32)1uL) == 1uL)
            {
                me.SetItemValidity(3, true);
                me.SetItemPrintability(3, true);
            }
            else
            {
                me.SetItemValidity(3, false);
                me.SetItemPrintability(3, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu DiagnosticsExpert");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsHistoRomRefCurveAvailable started to change menu item visibility from Offline_DiagnosticsExpert_2062307054_2144664700_1" );
            // Same bit test as item 3, applied to item 9.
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

        }
    
    
    }

}
