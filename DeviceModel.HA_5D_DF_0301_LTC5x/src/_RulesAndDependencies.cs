/*
 * These classes are attribute dependencies: each DoCalculate decides which entries of a menu data
 * object are valid, from the values of the argument objects it reads. Each method casts DataObject
 * to EDDMenuDataObject, takes its arguments from _arguments by position, and calls SetItemValidity
 * with an item index and a flag for every index it manages. The dataset and root classes gate
 * fixed groups of indexes on thresholds or on enumeration values. The SB classes enable a leading
 * run of indexes whose length equals a count. The classes keep no fields of their own, so the
 * order of _arguments must match the positions read here.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.BasicTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Description of AttributeDependency 'Download_Dataset_Restore_DynamicInstanceDep'
    /// </summary>
    public class Download_Dataset_Restore_DynamicInstanceDep: AttributeDependency
    {
        /// <summary>
        /// Sets the validity of 26 menu items from two section counts. The header count (arg0, at
        /// least 1) gates item 7 and items 137 to 147, which is 12 items. The body count (arg1, at
        /// least 2) gates item 9 and items 162 to 174, which is 14 items.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            
            // A C# `as` cast gives null instead of throwing when DataObject is not an
            // EDDMenuDataObject. The first SetItemValidity call would then throw a
            // NullReferenceException, so this dependency must be attached to a menu.
            var obj = DataObject as EDDMenuDataObject;
                        
            // Every header test below compares this Value with 1, so a header count of 0 hides the
            // header items and any positive count shows them.
            var arg0 = _arguments[ 0 ] as EDDU32DataObject; //8.6.2.1 Header number of sections 
            // Every body test compares this Value with 2, so a body count of 1 still hides the
            // body items. Only 2 or more makes them valid.
            var arg1 = _arguments[ 1 ] as EDDU32DataObject; //9.6.2.1 Body number of sections 
            var arg2 = _arguments[ 2 ] as EDDU8DataObject; //9.6.2.1.1 Number of Documents 
            var arg3 = _arguments[ 3 ] as StringDataObject; //9.6.2.1.13.1 Doc File Names 1 
            var arg4 = _arguments[ 4 ] as OctetStringArrayDataObject; //9.6.2.1.13.1 Doc Data 1 
            var arg5 = _arguments[ 5 ] as StringDataObject; //9.6.2.1.13.2 Doc File Names 2 
            var arg6 = _arguments[ 6 ] as OctetStringArrayDataObject; //9.6.2.1.13.2 Doc Data 2 
            var arg7 = _arguments[ 7 ] as StringDataObject; //9.6.2.1.13.3 Doc File Names 3 
            var arg8 = _arguments[ 8 ] as OctetStringArrayDataObject; //9.6.2.1.13.3 Doc Data 3 
            var arg9 = _arguments[ 9 ] as StringDataObject; //9.6.2.1.13.4 Doc File Names 4 
            var arg10 = _arguments[ 10 ] as OctetStringArrayDataObject; //9.6.2.1.13.4 Doc Data 4 
            var arg11 = _arguments[ 11 ] as StringDataObject; //9.6.2.1.13.5 Doc File Names 5 
            var arg12 = _arguments[ 12 ] as OctetStringArrayDataObject; //9.6.2.1.13.5 Doc Data 5 
            var arg13 = _arguments[ 13 ] as StringDataObject; //9.6.2.1.13.6 Doc File Names 6 
            var arg14 = _arguments[ 14 ] as OctetStringArrayDataObject; //9.6.2.1.13.6 Doc Data 6 
            var arg15 = _arguments[ 15 ] as StringDataObject; //9.6.2.1.13.7 Doc File Names 7 
            var arg16 = _arguments[ 16 ] as OctetStringArrayDataObject; //9.6.2.1.13.7 Doc Data 7 
            var arg17 = _arguments[ 17 ] as StringDataObject; //9.6.2.1.13.8 Doc File Names 8 
            var arg18 = _arguments[ 18 ] as OctetStringArrayDataObject; //9.6.2.1.13.8 Doc Data 8 
            var arg19 = _arguments[ 19 ] as StringDataObject; //9.6.2.1.13.9 Doc File Names 9 
            var arg20 = _arguments[ 20 ] as OctetStringArrayDataObject; //9.6.2.1.13.9 Doc Data 9 
            var arg21 = _arguments[ 21 ] as StringDataObject; //9.6.2.1.13.10 Doc File Names 10 
            var arg22 = _arguments[ 22 ] as OctetStringArrayDataObject; //9.6.2.1.13.10 Doc Data 10 
            var arg23 = _arguments[ 23 ] as StringDataObject; //9.6.2.1.13.11 Doc File Names 11 
            var arg24 = _arguments[ 24 ] as OctetStringArrayDataObject; //9.6.2.1.13.11 Doc Data 11 
            var arg25 = _arguments[ 25 ] as StringDataObject; //9.6.2.1.13.12 Doc File Names 12 
            var arg26 = _arguments[ 26 ] as OctetStringArrayDataObject; //9.6.2.1.13.12 Doc Data 12 
            var arg27 = _arguments[ 27 ] as StringDataObject; //9.6.2.1.13.13 Doc File Names 13 


            
            // Both branches write the flag explicitly. If the header count drops back to 0 on a
            // later recalculation, item 7 is set invalid again instead of keeping the true it got
            // on an earlier run.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(7 ,true);
            }
            else
            {
                obj.SetItemValidity(7 ,false);
            }
            
            // Worked case: header count 1 and body count 1 leave items 7 and 137 to 147 valid, and
            // make item 9 and items 162 to 174 invalid.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(9 ,true);
            }
            else
            {
                obj.SetItemValidity(9 ,false);
            }
                                
            // Items 137 to 147 are one contiguous run that all share the same header test. The
            // condition is re-evaluated for each index, so adding or removing an index from the
            // group means adding or removing one whole if/else block.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(137 ,true);
            }
            else
            {
                obj.SetItemValidity(137 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(138 ,true);
            }
            else
            {
                obj.SetItemValidity(138 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(139 ,true);
            }
            else
            {
                obj.SetItemValidity(139 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(140 ,true);
            }
            else
            {
                obj.SetItemValidity(140 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(141 ,true);
            }
            else
            {
                obj.SetItemValidity(141 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(142 ,true);
            }
            else
            {
                obj.SetItemValidity(142 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(143 ,true);
            }
            else
            {
                obj.SetItemValidity(143 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(144 ,true);
            }
            else
            {
                obj.SetItemValidity(144 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(145 ,true);
            }
            else
            {
                obj.SetItemValidity(145 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(146 ,true);
            }
            else
            {
                obj.SetItemValidity(146 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(147 ,true);
            }
            else
            {
                obj.SetItemValidity(147 ,false);
            }

            // The body run in this class covers 162 to 174. This method never changes the validity
            // of items 160 or 161.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(162 ,true);
            }
            else
            {
                obj.SetItemValidity(162 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(163 ,true);
            }
            else
            {
                obj.SetItemValidity(163 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(164 ,true);
            }
            else
            {
                obj.SetItemValidity(164 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(165 ,true);
            }
            else
            {
                obj.SetItemValidity(165 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(166 ,true);
            }
            else
            {
                obj.SetItemValidity(166 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(167 ,true);
            }
            else
            {
                obj.SetItemValidity(167 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(168 ,true);
            }
            else
            {
                obj.SetItemValidity(168 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(169 ,true);
            }
            else
            {
                obj.SetItemValidity(169 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(170 ,true);
            }
            else
            {
                obj.SetItemValidity(170 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(171 ,true);
            }
            else
            {
                obj.SetItemValidity(171 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(172 ,true);
            }
            else
            {
                obj.SetItemValidity(172 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(173 ,true);
            }
            else
            {
                obj.SetItemValidity(173 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(174 ,true);
            }
            else
            {
                obj.SetItemValidity(174 ,false);
            }
        }
    }
    /// <summary>
    /// Description of AttributeDependency 'Download_Dataset_Clone_DynamicInstanceDep'
    /// </summary>
    public class Download_Dataset_Clone_DynamicInstanceDep: AttributeDependency
    {
        /// <summary>
        /// Uses the same header group as the Restore dependency above: item 7 and items 137 to 147,
        /// gated on a header count of at least 1. The body group differs: item 9 and items 160 to
        /// 170, gated on a body count of at least 2, which is 12 items.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            
            // If the cast fails, obj is null and the first SetItemValidity call throws. This
            // method has the same precondition as the one above.
            var obj = DataObject as EDDMenuDataObject;
                        
            // arg0 drives every header-gated item in this method. A Value of 0 makes all of item 7
            // and items 137 to 147 invalid.
            var arg0 = _arguments[ 0 ] as EDDU32DataObject; //8.6.2.1 Header number of sections 
            // arg1 drives every body-gated item. Because the test is at least 2, a Value of 0 or 1
            // hides item 9 and items 160 to 170.
            var arg1 = _arguments[ 1 ] as EDDU32DataObject; //9.6.2.1 Body number of sections 
            var arg2 = _arguments[ 2 ] as EDDU8DataObject; //9.6.2.1.1 Number of Documents 
            var arg3 = _arguments[ 3 ] as OctetStringArrayDataObject; //9.6.2.1.13.1 Doc File Names 1 
            var arg4 = _arguments[ 4 ] as OctetStringArrayDataObject; //9.6.2.1.13.1 Doc Data 1 
            var arg5 = _arguments[ 5 ] as StringDataObject; //9.6.2.1.13.2 Doc File Names 2 
            var arg6 = _arguments[ 6 ] as OctetStringArrayDataObject; //9.6.2.1.13.2 Doc Data 2 
            var arg7 = _arguments[ 7 ] as StringDataObject; //9.6.2.1.13.3 Doc File Names 3 
            var arg8 = _arguments[ 8 ] as OctetStringArrayDataObject; //9.6.2.1.13.3 Doc Data 3 
            var arg9 = _arguments[ 9 ] as StringDataObject; //9.6.2.1.13.4 Doc File Names 4 
            var arg10 = _arguments[ 10 ] as OctetStringArrayDataObject; //9.6.2.1.13.4 Doc Data 4 
            var arg11 = _arguments[ 11 ] as StringDataObject; //9.6.2.1.13.5 Doc File Names 5 
            var arg12 = _arguments[ 12 ] as OctetStringArrayDataObject; //9.6.2.1.13.5 Doc Data 5 
            var arg13 = _arguments[ 13 ] as StringDataObject; //9.6.2.1.13.6 Doc File Names 6 
            var arg14 = _arguments[ 14 ] as OctetStringArrayDataObject; //9.6.2.1.13.6 Doc Data 6 
            var arg15 = _arguments[ 15 ] as StringDataObject; //9.6.2.1.13.7 Doc File Names 7 
            var arg16 = _arguments[ 16 ] as OctetStringArrayDataObject; //9.6.2.1.13.7 Doc Data 7 
            var arg17 = _arguments[ 17 ] as StringDataObject; //9.6.2.1.13.8 Doc File Names 8 
            var arg18 = _arguments[ 18 ] as OctetStringArrayDataObject; //9.6.2.1.13.8 Doc Data 8 
            var arg19 = _arguments[ 19 ] as StringDataObject; //9.6.2.1.13.9 Doc File Names 9 
            var arg20 = _arguments[ 20 ] as OctetStringArrayDataObject; //9.6.2.1.13.9 Doc Data 9 
            var arg21 = _arguments[ 21 ] as StringDataObject; //9.6.2.1.13.10 Doc File Names 10 
            var arg22 = _arguments[ 22 ] as OctetStringArrayDataObject; //9.6.2.1.13.10 Doc Data 10 
            var arg23 = _arguments[ 23 ] as StringDataObject; //9.6.2.1.13.11 Doc File Names 11 
            var arg24 = _arguments[ 24 ] as OctetStringArrayDataObject; //9.6.2.1.13.11 Doc Data 11 
            var arg25 = _arguments[ 25 ] as StringDataObject; //9.6.2.1.13.12 Doc File Names 12 


            
            // Example: a header count of 2 passes the at-least-1 test, so item 7 becomes valid. A
            // later recalculation with 0 takes the else branch and clears it.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(7 ,true);
            }
            else
            {
                obj.SetItemValidity(7 ,false);
            }
            
            // Item 9 is set from the body count alone. It does not depend on the header test just
            // above.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(9 ,true);
            }
            else
            {
                obj.SetItemValidity(9 ,false);
            }
                                
            // Items 137 to 147 repeat the header test once per index. Each block writes one index,
            // so the order among these blocks does not change the final state.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(137 ,true);
            }
            else
            {
                obj.SetItemValidity(137 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(138 ,true);
            }
            else
            {
                obj.SetItemValidity(138 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(139 ,true);
            }
            else
            {
                obj.SetItemValidity(139 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(140 ,true);
            }
            else
            {
                obj.SetItemValidity(140 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(141 ,true);
            }
            else
            {
                obj.SetItemValidity(141 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(142 ,true);
            }
            else
            {
                obj.SetItemValidity(142 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(143 ,true);
            }
            else
            {
                obj.SetItemValidity(143 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(144 ,true);
            }
            else
            {
                obj.SetItemValidity(144 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(145 ,true);
            }
            else
            {
                obj.SetItemValidity(145 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(146 ,true);
            }
            else
            {
                obj.SetItemValidity(146 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(147 ,true);
            }
            else
            {
                obj.SetItemValidity(147 ,false);
            }

            // In this class the body run starts at 160 and ends at 170. With a body count of 5,
            // items 9 and 160 to 170 all become valid. With 1, all of them become invalid.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(160 ,true);
            }
            else
            {
                obj.SetItemValidity(160 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(161 ,true);
            }
            else
            {
                obj.SetItemValidity(161 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(162 ,true);
            }
            else
            {
                obj.SetItemValidity(162 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(163 ,true);
            }
            else
            {
                obj.SetItemValidity(163 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(164 ,true);
            }
            else
            {
                obj.SetItemValidity(164 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(165 ,true);
            }
            else
            {
                obj.SetItemValidity(165 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(166 ,true);
            }
            else
            {
                obj.SetItemValidity(166 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(167 ,true);
            }
            else
            {
                obj.SetItemValidity(167 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(168 ,true);
            }
            else
            {
                obj.SetItemValidity(168 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(169 ,true);
            }
            else
            {
                obj.SetItemValidity(169 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(170 ,true);
            }
            else
            {
                obj.SetItemValidity(170 ,false);
            }
        }
    }
    /// <summary>
    /// Description of AttributeDependency 'Download_Dataset_Setup_DynamicInstanceDep'
    /// </summary>
    public class Download_Dataset_Setup_DynamicInstanceDep: AttributeDependency
    {
        /// <summary>
        /// The indexes differ from the other dataset classes. The header count (at least 1) gates
        /// item 5 and items 103 to 113. The body count (at least 2) gates item 7 and items 122 to
        /// 129. Item 7 here depends on the body count, while in the classes above it depends on the
        /// header count, because each class writes into its own DataObject's item list.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            
            // As in the other dataset classes, a DataObject that is not an EDDMenuDataObject gives
            // null and makes the first SetItemValidity call throw.
            var obj = DataObject as EDDMenuDataObject;
                        
            // Header section count. It is compared with 1 for item 5 and for items 103 to 113.
            var arg0 = _arguments[ 0 ] as EDDU32DataObject; //8.6.2.1 Header number of sections 
            // Body section count. It is compared with 2 for item 7 and for items 122 to 129.
            var arg1 = _arguments[ 1 ] as EDDU32DataObject; //9.6.2.1 Body number of sections 
            var arg2 = _arguments[ 2 ] as EnumerationDataObject; //8.5.2 Identification of the current Download Dataset 
            var arg3 = _arguments[ 3 ] as OctetStringArrayDataObject; //8.6.2.2.1 Instrument Serial number 
            var arg4 = _arguments[ 4 ] as OctetStringArrayDataObject; //8.6.2.3.1 Transmitter Serial number 
            var arg5 = _arguments[ 5 ] as StringDataObject; //8.6.2.4.1 Device Name 
            var arg6 = _arguments[ 6 ] as StringDataObject; //8.6.2.4.3 Meter Model Number 
            var arg7 = _arguments[ 7 ] as StringDataObject; //8.6.2.4.13 Meter Manufacturing Location 
            var arg8 = _arguments[ 8 ] as StringDataObject; //8.6.2.5.1 Calibration Facility Name 
            var arg9 = _arguments[ 9 ] as StringDataObject; //8.6.2.5.1 Calibration Facility Name 
            var arg10 = _arguments[ 10 ] as StringDataObject; //8.6.2.5.2 Calibrated By 
            var arg11 = _arguments[ 11 ] as StringDataObject; //8.6.2.5.2 Calibrated By 
            var arg12 = _arguments[ 12 ] as StringDataObject; //8.6.2.8.1 License Type 
            var arg13 = _arguments[ 13 ] as StringDataObject; //8.6.2.8.1 License Type 
            var arg14 = _arguments[ 14 ] as StringDataObject; //8.6.2.8.11 License Seal Wire ID 
            var arg15 = _arguments[ 15 ] as StringDataObject; //8.6.2.8.15 Other Flow Direction 
            var arg16 = _arguments[ 16 ] as StringDataObject; //8.6.2.8.15 Other Flow Direction 
            var arg17 = _arguments[ 17 ] as StringDataObject; //8.6.2.8.16 Designed By 
            var arg18 = _arguments[ 18 ] as StringDataObject; //8.6.2.8.16 Designed By 
            var arg19 = _arguments[ 19 ] as StringDataObject; //8.6.2.9.1 Meter Software ID 
            var arg20 = _arguments[ 20 ] as StringDataObject; //8.6.2.10.1 Copyright Header String 
            var arg21 = _arguments[ 21 ] as StringDataObject; //9.6.2.2.1 Instrument Meter Name 
            var arg22 = _arguments[ 22 ] as UInt32DataObject; //9.6.2.2.7 Technology 


            
            // Item 5 is the first header-gated entry of this menu. A count of 0 hides it, and any
            // count of 1 or more shows it.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(5 ,true);
            }
            else
            {
                obj.SetItemValidity(5 ,false);
            }

            // Worked case: header 3 and body 1 make items 5 and 103 to 113 valid, and item 7 and
            // items 122 to 129 invalid.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(7 ,true);
            }
            else
            {
                obj.SetItemValidity(7 ,false);
            }
            
            // Items 103 to 113 form the header run for this menu, which is 11 consecutive indexes
            // with identical tests.
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(103 ,true);
            }
            else
            {
                obj.SetItemValidity(103 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(104 ,true);
            }
            else
            {
                obj.SetItemValidity(104 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(105 ,true);
            }
            else
            {
                obj.SetItemValidity(105 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(106 ,true);
            }
            else
            {
                obj.SetItemValidity(106 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(107 ,true);
            }
            else
            {
                obj.SetItemValidity(107 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(108 ,true);
            }
            else
            {
                obj.SetItemValidity(108 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(109 ,true);
            }
            else
            {
                obj.SetItemValidity(109 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(110 ,true);
            }
            else
            {
                obj.SetItemValidity(110 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(111 ,true);
            }
            else
            {
                obj.SetItemValidity(111 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(112 ,true);
            }
            else
            {
                obj.SetItemValidity(112 ,false);
            }
            
            if(arg0.Value >= 1)
            {
                obj.SetItemValidity(113 ,true);
            }
            else
            {
                obj.SetItemValidity(113 ,false);
            }

            // Items 122 to 129 form the body run, which is 8 indexes. This method does not change
            // indexes 114 to 121.
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(122 ,true);
            }
            else
            {
                obj.SetItemValidity(122 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(123 ,true);
            }
            else
            {
                obj.SetItemValidity(123 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(124 ,true);
            }
            else
            {
                obj.SetItemValidity(124 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(125 ,true);
            }
            else
            {
                obj.SetItemValidity(125 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(126 ,true);
            }
            else
            {
                obj.SetItemValidity(126 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(127 ,true);
            }
            else
            {
                obj.SetItemValidity(127 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(128 ,true);
            }
            else
            {
                obj.SetItemValidity(128 ,false);
            }
            
            if(arg1.Value >= 2)
            {
                obj.SetItemValidity(129 ,true);
            }
            else
            {
                obj.SetItemValidity(129 ,false);
            }
        }
    }
    /// <summary>
    /// Description of AttributeDependency 'Upload_Root_MenuItemsList_GlobalDep'
    /// </summary>
    public class Upload_Root_MenuItemsList_GlobalDep: AttributeDependency
    {
        /// <summary>
        /// Sets the validity of two root menu items from the header count (item 26, at least 1) and
        /// the body count (item 29, at least 2). Only after both flags are written does it call
        /// CheckAttribute for "MenuItems". Anything that call triggers therefore sees the updated
        /// validity.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // The cast must succeed. A null obj would throw at the first SetItemValidity call, and
            // also before CheckAttribute could run.
            var obj = DataObject as EDDMenuDataObject;

            var arg0 = _arguments[0] as EDDU32DataObject;
            var arg1 = _arguments[1] as EDDU32DataObject;

            // Both arguments are passed to CheckArgument before either Value is read by the tests
            // below.
            calcInfo.CheckArgument(arg0);
            calcInfo.CheckArgument(arg1);

            // The debug message is written on every recalculation, before any validity changes. It
            // marks the start of the update in the log.
            Log.Debug(this,
                "Dependency:Upload started to change menu item visibility from UploadParameterItemsList");

            // IndexHeaderDataset
            if (arg0.Value >= 1)
            {
                // This uses the same threshold as the dataset pages: one header section is enough
                // to make item 26 valid.
                obj.SetItemValidity(26, true);
            }
            else
            {
                obj.SetItemValidity(26, false);
            }

            // IndexBodyDataset
            if (arg1.Value >= 2)
            {
                // Item 29 needs at least two body sections. With a body count of 1 it is set
                // invalid, even when the header count makes item 26 valid.
                obj.SetItemValidity(29, true);
            }
            else
            {
                obj.SetItemValidity(29, false);
            }

            // Calls "CheckAttribute" method  to see if menu attribute "MenuItems" has been
            // requested and then triggers dependency from there.
            calcInfo.CheckAttribute(obj, "MenuItems");
        }
    }
    /// <summary>
    /// Description of AttributeDependency 'Download_Root_MenuItemsList_GlobalDep'
    /// </summary>
    public class Download_Root_MenuItemsList_GlobalDep: AttributeDependency
    {
        /// <summary>
        /// Makes at most one of the six root items (indexes 0 to 5) valid, chosen by the value of
        /// an enumeration. The mapping is not in index order. Values 0, 4, 5, 3, 1 and 2 select
        /// items 0, 1, 2, 3, 4 and 5 respectively. After all six flags are set, it calls
        /// CheckAttribute for "MenuItems" so anything triggered from there sees the final
        /// selection.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            // The selector is a 16-bit enumeration. Each test below compares its Value with one
            // literal, so exactly one test matches for values 0 to 5, and none matches for any
            // other value.
            var arg0 = _arguments[0] as EDDEnumerated16DataObject;

            // The message is logged before any item changes, on every recalculation of this
            // dependency.
            Log.Debug(this,
                "Dependency:Download started to change menu item visibility from Download_Root");

            // IndexDownload_Root_Item0
            if (arg0.Value == 0)
            {
                // Value 0 selects item 0. Every other value, including out-of-range ones, leaves
                // item 0 invalid.
                obj.SetItemValidity(0, true);
            }
            else
            {
                obj.SetItemValidity(0, false);
            }

            // IndexDownload_Root_Item1
            if (arg0.Value == 4)
            {
                // Value 4 selects item 1, not item 4. The enumeration value and the item index
                // differ from here on.
                obj.SetItemValidity(1, true);
            }
            else
            {
                obj.SetItemValidity(1, false);
            }

            // IndexDownload_Root_Item2
            if (arg0.Value == 5)
            {
                // Value 5 selects item 2, which is the highest enumeration value this method
                // handles.
                obj.SetItemValidity(2, true);
            }
            else
            {
                obj.SetItemValidity(2, false);
            }

            // IndexDownload_Root_Item3
            if (arg0.Value == 3)
            {
                // Value 3 selects item 3. This is the only case besides value 0 where the
                // enumeration value equals the item index.
                obj.SetItemValidity(3, true);
            }
            else
            {
                obj.SetItemValidity(3, false);
            }

            // IndexDownload_Root_Item4
            if (arg0.Value == 1)
            {
                // Value 1 selects item 4.
                obj.SetItemValidity(4, true);
            }
            else
            {
                obj.SetItemValidity(4, false);
            }

            // IndexDownload_Root_Item5
            if (arg0.Value == 2)
            {
                // Value 2 selects item 5. Example: a selector of 2 makes item 5 the only valid
                // root item. A selector of 6 takes every else branch, so all six items end up
                // invalid.
                obj.SetItemValidity(5, true);
            }
            else
            {
                obj.SetItemValidity(5, false);
            }

            // Calls "CheckAttribute" method  to see if menu attribute "MenuItems" has been
            // requested and then triggers dependency from there.
            calcInfo.CheckAttribute(obj, "MenuItems");
        }
    }
    /// <summary>
    /// Description of AttributeDependency 'SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// </summary>
    public class SB_LineMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Makes the first N items of this menu valid and items N to 249 invalid, where N is the
        /// count in arg0. The test Value &gt;= iIndex + 1 holds exactly when iIndex &lt; Value.
        /// Example: Value 3 makes items 0, 1 and 2 valid and 3 to 249 invalid. A Value of 0 hides
        /// all 250 items, and any Value of 250 or more shows all of them.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            // If arg0 is not an EDDU16DataObject, the cast yields null and the first loop
            // iteration throws when it reads Value.
            var arg0 = _arguments[0] as EDDU16DataObject; //SB_LineMappingX
            
            // The bound of 250 is how many item indexes this loop manages. Indexes at or above 250
            // are never written by this method.
            for (int iIndex = 0; iIndex < 250; iIndex++)
            {
                // Comparing with iIndex + 1 turns the zero-based index into a one-based position.
                // Item i is shown only when the count reaches i + 1.
                if (arg0.Value >= iIndex + 1)
                {
                    // The index is cast to Byte for SetItemValidity. The loop stops at 249, so
                    // every index fits in 0 to 255 without wrapping.
                    obj.SetItemValidity((Byte)(iIndex), true);
                }
                else
                {
                    obj.SetItemValidity((Byte)(iIndex), false);
                }
            }

        }
    }
    /// <summary>
    /// Description of AttributeDependency 'SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// </summary>
    public class SB_LineMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Follows the same count-to-prefix rule as the X variant above, for 250 items on its own
        /// DataObject and from its own count. Example: Value 250 makes all of items 0 to 249 valid.
        /// Value 1 leaves only item 0 valid.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            var arg0 = _arguments[0] as EDDU16DataObject; //SB_LineMappingY
            
            // Every iteration writes either true or false. Lowering the count on a later
            // recalculation therefore hides the trailing items that were valid before.
            for (int iIndex = 0; iIndex < 250; iIndex++)
            {
                if (arg0.Value >= iIndex + 1)
                {
                    obj.SetItemValidity((Byte)(iIndex), true);
                }
                else
                {
                    obj.SetItemValidity((Byte)(iIndex), false);
                }
            }

        }
    }
    /// <summary>
    /// Description of AttributeDependency 'SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// </summary>
    public class SB_EopMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Applies the same prefix rule over only 32 item indexes. Example: a count of 10 makes
        /// items 0 to 9 valid and 10 to 31 invalid. Any count of 32 or more shows all 32 items.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            var arg0 = _arguments[0] as EDDU16DataObject; //SB_EopMappingX

            // The bound is 32, so indexes 32 and above in this menu are never changed here,
            // whatever the count is.
            for (int iIndex = 0; iIndex < 32; iIndex++)
            {
                if (arg0.Value >= iIndex + 1)
                {
                    obj.SetItemValidity((Byte)(iIndex), true);
                }
                else
                {
                    obj.SetItemValidity((Byte)(iIndex), false);
                }
            }

        }
    }
    /// <summary>
    /// Description of AttributeDependency 'SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// </summary>
    public class SB_EopMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Uses the same 32-item prefix rule as the EopMappingX dependency, applied to its own menu
        /// and count. A count of 0 makes all 32 items invalid.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            var arg0 = _arguments[0] as EDDU16DataObject; //SB_EopMappingY

            // Each of the 32 indexes is written once per recalculation, in ascending order. The
            // final state does not depend on what earlier runs set.
            for (int iIndex = 0; iIndex < 32; iIndex++)
            {
                if (arg0.Value >= iIndex + 1)
                {
                    obj.SetItemValidity((Byte)(iIndex), true);
                }
                else
                {
                    obj.SetItemValidity((Byte)(iIndex), false);
                }
            }

        }
    }
    /// <summary>
    /// Description of AttributeDependency 'SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// </summary>
    public class SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Applies the prefix rule over 16 item indexes. Example: a count of 16 or more shows items
        /// 0 to 15, and a count of 4 shows items 0 to 3 and hides 4 to 15.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            var arg0 = _arguments[0] as EDDU16DataObject; //SB_InitMappingX
            
            // The bound of 16 is the number of indexes this dependency manages. Indexes 16 and
            // above are left unchanged.
            for (int iIndex = 0; iIndex < 16; iIndex++)
            {
                // Item iIndex is valid exactly when the count is greater than iIndex. This is the
                // same comparison the other SB dependencies use.
                if (arg0.Value >= iIndex + 1)
                {
                    // The cast to Byte is lossless here because the loop index never exceeds 15.
                    obj.SetItemValidity((Byte)(iIndex), true);
                }
                else
                {
                    obj.SetItemValidity((Byte)(iIndex), false);
                }
            }
        }
    }
}
