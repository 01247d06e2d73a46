/*
 * Enables or disables item 0 of a trend menu, both validity and printability, from the lowest bit
 * of a 32-bit bit-enumerated status argument, then reports the MenuItems attribute to the
 * calculation info.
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
    ///   <para>EDD Dependency MenuItemsList_GlobalDep for menu Online_TrendExpert_598200628_2062307054_1.</para>
    /// </summary>
    public class Online_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep: AttributeDependency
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
            // The argument comes from slot 0 through an as cast, so a mismatched type yields null.
            // It is checked here before Value is masked.
            calcInfo.CheckArgument(LDND_0096_DeviceStatus1);


            Log.Debug(this, "Dependency:IsHistoROMTrendAvailable started to change menu item visibility from Online_TrendExpert_598200628_2062307054_1");                    
            // Only the lowest bit matters. A status of 3 (binary 11) enables item 0, while 2
            // (binary 10) disables it, whatever the higher bits hold.
            if (((LDND_0096_DeviceStatus1.Value & 1)==1))
            {
                dataObject.SetItemValidity(0, true);
                dataObject.SetItemPrintability(0, true);
            }
            else
            {
                dataObject.SetItemValidity(0, false);
                // The else branch clears both flags, so an earlier enabled state does not persist.
                dataObject.SetItemPrintability(0, false);
            }

            // This is reported after the item change, whichever branch ran.
            calcInfo.CheckAttribute(dataObject, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu TrendExpert");

        }

        #endregion

    }
}
