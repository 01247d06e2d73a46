/*
 * Decides, from current device parameter values, which entries of a menu's item list are valid and
 * printable. DoCalculate casts its data object to a menu object and the six argument slots to
 * their expected data-object types, and passes each argument to calcInfo.CheckArgument. It then
 * runs seven independent tests, each setting the validity and printability of one item index to
 * the same boolean and followed by calcInfo.CheckAttribute on "MenuItems". Items whose index is
 * not tested here keep whatever state they had.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Derives from AttributeDependency and overrides only DoCalculate; each slot of _arguments is
    /// cast to a fixed type below, so the argument order must match those slot indexes.
    /// </summary>
    public  class Offline_AdvancedSetup_1645818079_1121424190_1_MenuItemsList_GlobalDep : global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.AttributeDependency
    {


        /// <summary>
        /// Every branch writes true to both setters or false to both, so after a run each tested
        /// item is either valid and printable or neither, and a rerun with unchanged inputs gives
        /// the same result.
        /// </summary>
        public override void DoCalculate(global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.CalcInfo calcInfo)
        {
            // The as casts give null on a type mismatch, so the data object must be an
            // EDDMenuDataObject; otherwise a later call on me throws NullReferenceException.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject me = this.DataObject as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject;
            // Slots 0 to 5 are read in fixed order and types: 16-bit enumerated, 32-bit
            // bit-enumerated, 8-bit enumerated, two unsigned 32-bit and one unsigned 8-bit data
            // object.
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject p_MeasurementMode = _arguments[0] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject p_DeviceCapability = _arguments[1] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDBitEnumerated32DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated8DataObject p_PFSCommIC = _arguments[2] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated8DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject p_OutputRuntimeIndexCurrent = _arguments[3] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject p_PassThroughErrorRegister = _arguments[4] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU32DataObject;
            global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject p_DisplayPresent = _arguments[5] as global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject;
        
            // All six arguments go through calcInfo.CheckArgument before any Value is read or any
            // item is changed.
            calcInfo.CheckArgument(p_MeasurementMode);
            calcInfo.CheckArgument(p_DeviceCapability);
            calcInfo.CheckArgument(p_PFSCommIC);
            calcInfo.CheckArgument(p_OutputRuntimeIndexCurrent);
            calcInfo.CheckArgument(p_PassThroughErrorRegister);
            calcInfo.CheckArgument(p_DisplayPresent);
        
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeLevel started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Item 1 needs an exact match: a measurement mode of 32949 shows it, and any other
            // value, including 32940, hides it.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32949uL))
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
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Item 2 accepts either 32940 or 32938, so items 1 and 2 are never shown together, and
            // a mode outside all three codes hides both.
            if ((UInt16)p_MeasurementMode.Value == (UInt16)(32940uL)
                || (UInt16)p_MeasurementMode.Value == (UInt16)(32938uL))
            {
                me.SetItemValidity(2, true);
                me.SetItemPrintability(2, true);
            }
            else
            {
                me.SetItemValidity(2, false);
                me.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Items 6 and 7 test the same unsigned index against rising thresholds: 0 hides both,
            // 1 shows item 6 only, and 2 or more shows both.
            if ((UInt32)p_OutputRuntimeIndexCurrent.Value >= (UInt32)1uL)
            {
                me.SetItemValidity(6, true);
                me.SetItemPrintability(6, true);
            }
            else
            {
                me.SetItemValidity(6, false);
                me.SetItemPrintability(6, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // With a threshold of 2 on the same index as item 6, item 7 is never shown while item
            // 6 is hidden.
            if ((UInt32)p_OutputRuntimeIndexCurrent.Value >= (UInt32)2uL)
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
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsPFSAvailable started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Any nonzero register value, such as 1 or 0x80000000, shows item 8; only 0 hides it.
            if ((UInt32)p_PassThroughErrorRegister.Value >= (UInt32)1u)
            {
                me.SetItemValidity(8, true);
                me.SetItemPrintability(8, true);
            }
            else
            {
                me.SetItemValidity(8, false);
                me.SetItemPrintability(8, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsDisplayAvailable started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Only a display-present value of exactly 1 shows item 9; 0, 2 or 255 all hide it.
            if ((byte)p_DisplayPresent.Value == (byte)1uL)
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
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Dependency:IsDisplayAvailable started to change menu item visibility from Offline_AdvancedSetup_1645818079_1121424190_1" );
            // Repeats the display test for item 10, so items 9 and 10 always end in the same
            // state.
            if ((byte)p_DisplayPresent.Value == (byte)1uL)
            {
                me.SetItemValidity(10, true);
                me.SetItemPrintability(10, true);
            }
            else
            {
                me.SetItemValidity(10, false);
                me.SetItemPrintability(10, false);
            }
            calcInfo.CheckAttribute(me, "MenuItems");
            global::CoDIA.Infrastructure.Logging.Log.Debug(this,"Menu Item Visibility Dependencies of menu AdvancedSetup");

        }
    
    
    }

}
