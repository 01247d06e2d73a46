using System;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Description of AttributeDependency 'SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep'
    /// (the Y sibling of SB_InitMappingX_ArrayElement_1_1_MenuItemsList_UpDownloadDep in _RulesAndDependencies.cs).
    /// </summary>
    public class SB_InitMappingY_ArrayElement_1_1_MenuItemsList_UpDownloadDep: AttributeDependency
    {
        /// <summary>
        /// Shows one menu item per configured Y init-mapping point, up to 16 items.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var obj = DataObject as EDDMenuDataObject;

            // Counts above 16 are accepted and show all 16 items.
            var arg0 = _arguments[0] as EDDU16DataObject; //SB_InitMappingY

            for (int iIndex = 0; iIndex < 16; iIndex++)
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
}
