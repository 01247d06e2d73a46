/*
 * Enables item 0 of a menu, validity and printability together, only when the 16-bit enumerated
 * measurement-mode argument equals 32949, and disables it for every other value.
 */
using System;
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
    ///   <para>EDD Dependency MenuItemsList_GlobalDep for menu Online_FirstEchoFactor_512960353_1828870972_1.</para>
    /// </summary>
    public class Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList_GlobalDep: AttributeDependency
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
            EDDEnumerated16DataObject LDND_0096_MeasurementMode = _arguments[0] as EDDEnumerated16DataObject;
            // The argument comes from slot 0 through an as cast, so a wrong type yields null. It
            // is checked here before Value is read.
            calcInfo.CheckArgument(LDND_0096_MeasurementMode);


            Log.Debug(this, "Dependency:IsMeasurementModeLevel started to change menu item visibility from Online_FirstEchoFactor_512960353_1828870972_1");                    
            // Convert.ToUInt16 turns the enum value into a number for an exact match. 32949
            // enables the item, while values such as 32940 or 32938 disable it.
            if (Convert.ToUInt16(LDND_0096_MeasurementMode.Value) == 32949)
            {
                dataObject.SetItemValidity(0, true);
                dataObject.SetItemPrintability(0, true);
            }
            else
            {
                // The else branch clears both flags, so an enabled state left from an earlier mode
                // does not remain.
                dataObject.SetItemValidity(0, false);
                dataObject.SetItemPrintability(0, false);
            }

            // This is reported after the item update, whichever branch ran.
            calcInfo.CheckAttribute(dataObject, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu FirstEchoFactor");

        }

        #endregion

    }
}
