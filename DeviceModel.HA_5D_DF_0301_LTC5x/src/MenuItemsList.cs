/*
 * Works out which entries of several device menus are valid and printable from the current values
 * of device parameters. Each class is an AttributeDependency tied to one menu object, its
 * DataObject, and reads its inputs by position from the _arguments array. DoCalculate casts the
 * inputs, passes each one to calcInfo.CheckArgument, then tests one condition per menu item index.
 * The same boolean goes to both SetItemValidity and SetItemPrintability, so a shown item is also
 * printed. The Online and Offline classes for the same menu run identical tests and differ only in
 * their log text.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Logging;

    /// <summary>
    /// Menu item visibility dependency.
    /// </summary>
    public class Online_Output_1527585532_2144664700_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Calculates visibility.
        /// </summary>
        /// <param name="calcInfo">Calculation info.</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // The DataObject must be an EDDMenuDataObject. If it is not, the as cast gives null
            // and the first SetItemValidity call throws a NullReferenceException.
            EDDMenuDataObject menu = this.DataObject as EDDMenuDataObject;
            // Inputs are read by position, so the order of the registered arguments must match
            // these indices. Slot 0 drives items 0 and 1, and slot 1 drives item 2. Swapping the
            // slots would swap which parameter controls which items.
            EDDU32DataObject __V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance = _arguments[0] as EDDU32DataObject;
            EDDU32DataObject __V_31_Device_Command_Interface_CurrentOutput2Available = _arguments[1] as EDDU32DataObject;
            
            // Both inputs go through CheckArgument before any Value is read, so the item tests
            // below run only after the calculation info has seen every input.
            calcInfo.CheckArgument(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance);
            calcInfo.CheckArgument(__V_31_Device_Command_Interface_CurrentOutput2Available);
            Log.Debug(this, "Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Online_Output_1527585532_2144664700_1");
            // Items 0 and 1 form a ladder on the same count. With a value of 0 both are hidden.
            // With 1, item 0 is shown and item 1 is hidden. With 2 or more, both are shown.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >=  1)
            {
                // Validity and printability are always set together with the same flag, so an item
                // is never printable while it is invalid, or the other way round.
                menu.SetItemValidity(0 , true);
                menu.SetItemPrintability(0, true);
            }
            else
            {
                menu.SetItemValidity(0 , false);
                menu.SetItemPrintability(0, false);
            }
            // Each item block ends by passing the menu and the attribute name "MenuItems" to
            // CheckAttribute, so this happens once per tested item and not once at the end.
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
            Log.Debug(this, "Dependency:IsCurrentOutput2Available started to change menu item visibility from Online_Output_1527585532_2144664700_1");
            // This test reads the runtime-instance value, not the second argument, despite what
            // the log text says. On an integer, a value greater than 1 means at least 2, so item 1
            // needs a count of 2 or more.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >  1)
            {
                menu.SetItemValidity(1 , true);
                menu.SetItemPrintability(1, true);
            }
            else
            {
                menu.SetItemValidity(1 , false);
                menu.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
            Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Online_Output_1527585532_2144664700_1");
            // Item 2 depends only on the second argument, so it can be shown while items 0 and 1
            // are hidden. For example, a first value of 0 and a second value of 1 shows only item
            // 2.
            if(__V_31_Device_Command_Interface_CurrentOutput2Available.Value >=  1)
            {
                menu.SetItemValidity(2 , true);
                menu.SetItemPrintability(2, true);
            }
            else
            {
                menu.SetItemValidity(2 , false);
                menu.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
        }
    }

    /// <summary>
    /// Menu item visibility dependency.
    /// </summary>
    public class Offline_Output_1527585532_2144664700_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Calculates visibility.
        /// </summary>
        /// <param name="calcInfo">Calculation info.</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // Same menu-object precondition as the Online variant. A non-menu DataObject makes
            // menu null and the first item call throw.
            EDDMenuDataObject menu = this.DataObject as EDDMenuDataObject;
            // This uses the same positional layout as the Online Output class: slot 0 is the
            // runtime-instance count and slot 1 is the second output flag.
            EDDU32DataObject __V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance = _arguments[0] as EDDU32DataObject;
            EDDU32DataObject __V_31_Device_Command_Interface_CurrentOutput2Available = _arguments[1] as EDDU32DataObject;
            
            calcInfo.CheckArgument(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance);
            calcInfo.CheckArgument(__V_31_Device_Command_Interface_CurrentOutput2Available);
            Log.Debug(this, "Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Offline_Output_1527585532_2144664700_1");
            // Item 0 is shown once the count reaches 1. The logic matches the Online Output class,
            // so a change here should be mirrored there to keep online and offline menus in step.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >=  1)
            {
                menu.SetItemValidity(0 , true);
                menu.SetItemPrintability(0, true);
            }
            else
            {
                menu.SetItemValidity(0 , false);
                menu.SetItemPrintability(0, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
            Log.Debug(this, "Dependency:IsCurrentOutput2Available started to change menu item visibility from Offline_Output_1527585532_2144664700_1");
            // A strict test greater than 1 on the same count, so item 1 needs at least 2. A count
            // of 1 leaves item 0 shown and item 1 hidden.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >  1)
            {
                menu.SetItemValidity(1 , true);
                menu.SetItemPrintability(1, true);
            }
            else
            {
                menu.SetItemValidity(1 , false);
                menu.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
            Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Offline_Output_1527585532_2144664700_1");
            // Item 2 follows the second argument on its own, independent of the count that drives
            // items 0 and 1.
            if(__V_31_Device_Command_Interface_CurrentOutput2Available.Value >=  1)
            {
                menu.SetItemValidity(2 , true);
                menu.SetItemPrintability(2, true);
            }
            else
            {
                menu.SetItemValidity(2 , false);
                menu.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Output");
        }
    }

    /// <summary>
    /// Menu item visibility dependency.
    /// </summary>
    public class Online_Linearization_1631399132_1645818079_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Calculates visibility.
        /// </summary>
        /// <param name="calcInfo">Calculation info.</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // The menu object must be an EDDMenuDataObject, or the as cast leaves menu null and
            // the item calls throw.
            EDDMenuDataObject menu = this.DataObject as EDDMenuDataObject;
            // A single enumerated input drives items 1 to 6. Index 0 is never changed by this
            // method.
            EDDEnumerated16DataObject __V_5_Device_Command_Interface_CstLinType = _arguments[0] as EDDEnumerated16DataObject;
            
            // The input is checked before its Value is compared in the tests below.
            calcInfo.CheckArgument(__V_5_Device_Command_Interface_CstLinType);
            Log.Debug(this, "Dependency:IsCstLinTypeSphere started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Each of items 1 to 6 is tied to exact enumeration values. All the tested values are
            // different, so at most one of these six items is valid at a time. A value that
            // matches none of them hides all six.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33084)
            {
                menu.SetItemValidity(1 , true);
                menu.SetItemPrintability(1, true);
            }
            else
            {
                menu.SetItemValidity(1 , false);
                menu.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeAngledBottom started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Item 2 is shown only for 33169. When the value is 33084, the test above shows item 1
            // and this one hides item 2.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33169)
            {
                menu.SetItemValidity(2 , true);
                menu.SetItemPrintability(2, true);
            }
            else
            {
                menu.SetItemValidity(2 , false);
                menu.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeHorizontalCylinder started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Item 3 matches exactly 32929. Any other value, including the values tested by the
            // other items, hides it.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  32929)
            {
                menu.SetItemValidity(3 , true);
                menu.SetItemPrintability(3, true);
            }
            else
            {
                menu.SetItemValidity(3 , false);
                menu.SetItemPrintability(3, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeConicalOrPyramidBottom started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Item 4 is the only one here that accepts two values: 33170 or 33188 shows it. For
            // example, a value of 33188 shows item 4 and hides items 1, 2, 3, 5 and 6.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33170 || __V_5_Device_Command_Interface_CstLinType.Value ==  33188)
            {
                menu.SetItemValidity(4 , true);
                menu.SetItemPrintability(4, true);
            }
            else
            {
                menu.SetItemValidity(4 , false);
                menu.SetItemPrintability(4, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeCustomTable started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Item 5 matches only 33171, which lies between the two values accepted by item 4. The
            // tests use equality, not ranges, so the values in between do not count.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33171)
            {
                menu.SetItemValidity(5 , true);
                menu.SetItemPrintability(5, true);
            }
            else
            {
                menu.SetItemValidity(5 , false);
                menu.SetItemPrintability(5, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeLinear started to change menu item visibility from Online_Linearization_1631399132_1645818079_1");
            // Item 6 matches only 33183. This is the last block, so after it every index from 1 to
            // 6 has been set explicitly.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33183)
            {
                menu.SetItemValidity(6 , true);
                menu.SetItemPrintability(6, true);
            }
            else
            {
                menu.SetItemValidity(6 , false);
                menu.SetItemPrintability(6, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
        }
    }

    /// <summary>
    /// Menu item visibility dependency.
    /// </summary>
    public class Offline_Linearization_1631399132_1645818079_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Calculates visibility.
        /// </summary>
        /// <param name="calcInfo">Calculation info.</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // This is the offline counterpart of the Linearization dependency. It has the same
            // menu-object precondition and the same single enumerated input in slot 0.
            EDDMenuDataObject menu = this.DataObject as EDDMenuDataObject;
            EDDEnumerated16DataObject __V_5_Device_Command_Interface_CstLinType = _arguments[0] as EDDEnumerated16DataObject;
            
            // The input is checked before any comparison reads its Value.
            calcInfo.CheckArgument(__V_5_Device_Command_Interface_CstLinType);
            Log.Debug(this, "Dependency:IsCstLinTypeSphere started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // The tests match the Online Linearization class value for value, so at most one of
            // items 1 to 6 ends up valid. Keep both classes identical when you change a value.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33084)
            {
                menu.SetItemValidity(1 , true);
                menu.SetItemPrintability(1, true);
            }
            else
            {
                menu.SetItemValidity(1 , false);
                menu.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeAngledBottom started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // Item 2 is shown only for 33169, the same as in the online class.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33169)
            {
                menu.SetItemValidity(2 , true);
                menu.SetItemPrintability(2, true);
            }
            else
            {
                menu.SetItemValidity(2 , false);
                menu.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeHorizontalCylinder started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // Item 3 is shown only for 32929.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  32929)
            {
                menu.SetItemValidity(3 , true);
                menu.SetItemPrintability(3, true);
            }
            else
            {
                menu.SetItemValidity(3 , false);
                menu.SetItemPrintability(3, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeConicalOrPyramidBottom started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // Item 4 accepts either 33170 or 33188. Every other value hides it.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33170 || __V_5_Device_Command_Interface_CstLinType.Value ==  33188)
            {
                menu.SetItemValidity(4 , true);
                menu.SetItemPrintability(4, true);
            }
            else
            {
                menu.SetItemValidity(4 , false);
                menu.SetItemPrintability(4, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeCustomTable started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // Item 5 is shown only for 33171.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33171)
            {
                menu.SetItemValidity(5 , true);
                menu.SetItemPrintability(5, true);
            }
            else
            {
                menu.SetItemValidity(5 , false);
                menu.SetItemPrintability(5, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
            Log.Debug(this, "Dependency:IsCstLinTypeLinear started to change menu item visibility from Offline_Linearization_1631399132_1645818079_1");
            // Item 6 is shown only for 33183, which completes the set of items 1 to 6. Index 0 is
            // left untouched.
            if(__V_5_Device_Command_Interface_CstLinType.Value ==  33183)
            {
                menu.SetItemValidity(6 , true);
                menu.SetItemPrintability(6, true);
            }
            else
            {
                menu.SetItemValidity(6 , false);
                menu.SetItemPrintability(6, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Linearization");
        }
    }

    /// <summary>
    /// Menu item visibility dependency.
    /// </summary>
    public class Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList_GlobalDep : AttributeDependency
    {
        /// <summary>
        /// Calculates visibility.
        /// </summary>
        /// <param name="calcInfo">Calculation info.</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // The menu object must be an EDDMenuDataObject. Items 0, 3, 4 and 7 are never changed
            // by this method. Only the indices tested below are set.
            EDDMenuDataObject menu = this.DataObject as EDDMenuDataObject;
            // Six inputs are read by position, from slot 0 to slot 5, each with its own
            // data-object type. A mismatch between slot order and type makes that cast return
            // null.
            EDDEnumerated16DataObject __V_5_Device_Command_Interface_CstTestMeasModeCapa = _arguments[0] as EDDEnumerated16DataObject;
            EDDBitEnumerated32DataObject __V_25_System_DeviceMaster_DO_ExtendedDeviceStatus = _arguments[1] as EDDBitEnumerated32DataObject;
            EDDEnumerated8DataObject __V_26_System_DeviceMaster_DO_ActualSILMode = _arguments[2] as EDDEnumerated8DataObject;
            EDDU32DataObject __V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance = _arguments[3] as EDDU32DataObject;
            EDDU32DataObject __V_31_Device_Command_Interface_CurrentOutput2Available = _arguments[4] as EDDU32DataObject;
            EDDU8DataObject __V_27_Device_Command_Interface_DisplayAvailable = _arguments[5] as EDDU8DataObject;
            
            // All six inputs are checked before any item test, so every test below reads inputs
            // the calculation info has already seen.
            calcInfo.CheckArgument(__V_5_Device_Command_Interface_CstTestMeasModeCapa);
            calcInfo.CheckArgument(__V_25_System_DeviceMaster_DO_ExtendedDeviceStatus);
            calcInfo.CheckArgument(__V_26_System_DeviceMaster_DO_ActualSILMode);
            calcInfo.CheckArgument(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance);
            calcInfo.CheckArgument(__V_31_Device_Command_Interface_CurrentOutput2Available);
            calcInfo.CheckArgument(__V_27_Device_Command_Interface_DisplayAvailable);
            Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // Item 1 is tied to 32949 and item 2 to 32940 or 32938. These values are distinct, so
            // items 1 and 2 are never valid at the same time.
            if(__V_5_Device_Command_Interface_CstTestMeasModeCapa.Value ==  32949)
            {
                menu.SetItemValidity(1 , true);
                menu.SetItemPrintability(1, true);
            }
            else
            {
                menu.SetItemValidity(1 , false);
                menu.SetItemPrintability(1, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // For example, a value of 32938 shows item 2 and hides item 1, and 32949 does the
            // reverse. Any other value hides both.
            if(__V_5_Device_Command_Interface_CstTestMeasModeCapa.Value ==  32940 || __V_5_Device_Command_Interface_CstTestMeasModeCapa.Value ==  32938)
            {
                menu.SetItemValidity(2 , true);
                menu.SetItemPrintability(2, true);
            }
            else
            {
                menu.SetItemValidity(2 , false);
                menu.SetItemPrintability(2, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsSILWHGStateNotActive started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // The status test passes when bit value 16 or bit value 8 is set. For example, 24 or 8
            // passes and 4 fails. Item 5 also needs the mode to differ from 2.
            if(((__V_25_System_DeviceMaster_DO_ExtendedDeviceStatus.Value & 16) == 16 || (__V_25_System_DeviceMaster_DO_ExtendedDeviceStatus.Value & 8) == 8) && __V_26_System_DeviceMaster_DO_ActualSILMode.Value !=  2)
            {
                menu.SetItemValidity(5 , true);
                menu.SetItemPrintability(5, true);
            }
            else
            {
                menu.SetItemValidity(5 , false);
                menu.SetItemPrintability(5, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsSILWHGStateActive started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // This uses the same status test as item 5 but requires the mode to equal 2, so items
            // 5 and 6 are never both valid. With status 8 and mode 2, item 6 shows and item 5
            // hides. With neither bit set, both hide.
            if(((__V_25_System_DeviceMaster_DO_ExtendedDeviceStatus.Value & 16) == 16 || (__V_25_System_DeviceMaster_DO_ExtendedDeviceStatus.Value & 8) == 8) && __V_26_System_DeviceMaster_DO_ActualSILMode.Value ==  2)
            {
                menu.SetItemValidity(6 , true);
                menu.SetItemPrintability(6, true);
            }
            else
            {
                menu.SetItemValidity(6 , false);
                menu.SetItemPrintability(6, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // Items 8 and 9 form a ladder on the runtime-instance count. A count of 0 hides both,
            // 1 shows only item 8, and 2 or more shows both.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >=  1)
            {
                menu.SetItemValidity(8 , true);
                menu.SetItemPrintability(8, true);
            }
            else
            {
                menu.SetItemValidity(8 , false);
                menu.SetItemPrintability(8, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsCurrentOutputRuntimeInstance started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // This uses at least 2, which on an integer count is the same as greater than 1, the
            // test the Output menus use for their second item.
            if(__V_8_System_DeviceMaster_DO_CurrentOutputRuntimeInstance.Value >=  2)
            {
                menu.SetItemValidity(9 , true);
                menu.SetItemPrintability(9, true);
            }
            else
            {
                menu.SetItemValidity(9 , false);
                menu.SetItemPrintability(9, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsPFSAvailable started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // Item 10 follows the second output input only, independent of the count that drives
            // items 8 and 9.
            if(__V_31_Device_Command_Interface_CurrentOutput2Available.Value >=  1)
            {
                menu.SetItemValidity(10 , true);
                menu.SetItemPrintability(10, true);
            }
            else
            {
                menu.SetItemValidity(10 , false);
                menu.SetItemPrintability(10, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsDisplayAvailable started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // The display input must equal exactly 1. Any other value, including values above 1,
            // hides item 11.
            if(__V_27_Device_Command_Interface_DisplayAvailable.Value ==  1)
            {
                menu.SetItemValidity(11 , true);
                menu.SetItemPrintability(11, true);
            }
            else
            {
                menu.SetItemValidity(11 , false);
                menu.SetItemPrintability(11, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
            Log.Debug(this, "Dependency:IsDisplayAvailable started to change menu item visibility from Online_AdvancedSetup_1645818079_1121424190_1");
            // Item 12 repeats the display test of item 11, so items 11 and 12 are always shown or
            // hidden together.
            if(__V_27_Device_Command_Interface_DisplayAvailable.Value ==  1)
            {
                menu.SetItemValidity(12 , true);
                menu.SetItemPrintability(12, true);
            }
            else
            {
                menu.SetItemValidity(12 , false);
                menu.SetItemPrintability(12, false);
            }
            calcInfo.CheckAttribute(menu, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu AdvancedSetup");
        }
    }
}
