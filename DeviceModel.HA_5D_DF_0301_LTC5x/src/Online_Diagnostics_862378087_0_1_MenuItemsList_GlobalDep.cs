/*
 * Enables or disables item 4 of a diagnostics menu, both its validity and its printability, from
 * the lowest bit of a 32-bit bit-enumerated status argument, then reports the MenuItems attribute.
 */
using System.Diagnostics;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.Frameworks.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    ///   <para>EDD Dependency MenuItemsList_GlobalDep for menu Online_Diagnostics_862378087_0_1.</para>
    /// </summary>
    public class Online_Diagnostics_862378087_0_1_MenuItemsList_GlobalDep: AttributeDependency
    {
        #region Public Methods

        /// <summary>
        ///   <para>This method calculates the result of the dependency</para>
        /// </summary>
        /// <param name="calcInfo">CalcInfo object</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            //cast object on which the dependency is declared
            EDDMenuDataObject dataObject = DataObject as EDDMenuDataObject;

            //cast arguments in their right place
            EDDBitEnumerated32DataObject LDND_0096_DeviceStatus1 = _arguments[0] as EDDBitEnumerated32DataObject;
            // The argument comes from slot 0 through an as cast, so a mismatched type yields null
            // here. It is checked before Value is read.
            calcInfo.CheckArgument(LDND_0096_DeviceStatus1);


            Log.Debug(this, "Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Online_Diagnostics_862378087_0_1");                    
            // Masking with 1 keeps only the lowest bit. A status of 5 (binary 101) enables item 4,
            // while 4 (binary 100) disables it.
            if (((LDND_0096_DeviceStatus1.Value & 1)==1))
            {
                dataObject.SetItemValidity(4, true);
                // Printability always mirrors validity in both branches.
                dataObject.SetItemPrintability(4, true);
            }
            else
            {
                dataObject.SetItemValidity(4, false);
                dataObject.SetItemPrintability(4, false);
            }

            // This is reported after the item change, whichever branch ran.
            calcInfo.CheckAttribute(dataObject, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu Diagnostics");

        }

        #endregion

    }
}
