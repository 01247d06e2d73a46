/*
 * Shows or hides two items of a menu from a 16-bit enumerated measurement-mode argument, always
 * setting each item's validity and printability to the same flag. Item 0 is enabled for mode 32940
 * or 32938, and item 1 only for 32940. Mode 32938 therefore gives item 0 on and item 1 off, and
 * any other mode disables both. MenuItems is reported to the calculation info after each of the
 * two updates.
 */
using System;
using System.Diagnostics;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.Frameworks.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    ///   <para>EDD Dependency MenuItemsList_GlobalDep for menu Online_InterfaceExpert_92840273_1828870972_1.</para>
    /// </summary>
    public class Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList_GlobalDep: AttributeDependency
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
            // The argument comes from slot 0 through an as cast, so a mismatched type yields null.
            // It is checked before Value is read.
            calcInfo.CheckArgument(LDND_0096_MeasurementMode);


            Log.Debug(this, "Dependency:IsMeasurementModeInterfaceOrInterfaceWithCapacity started to change menu item visibility from Online_InterfaceExpert_92840273_1828870972_1");                    
            // Convert.ToUInt16 reads the enum value as a number. Either of the two values enables
            // item 0, and anything else, such as 32949, disables it.
            if (Convert.ToUInt16(LDND_0096_MeasurementMode.Value) == 32940 || Convert.ToUInt16(LDND_0096_MeasurementMode.Value) == 32938)
            {
                dataObject.SetItemValidity(0, true);
                dataObject.SetItemPrintability(0, true);
            }
            else
            {
                dataObject.SetItemValidity(0, false);
                dataObject.SetItemPrintability(0, false);
            }

            // This first report follows the item 0 update only.
            calcInfo.CheckAttribute(dataObject, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu InterfaceExpert");

            Log.Debug(this, "Dependency:IsMeasurementModeInterfaceWithCapacity started to change menu item visibility from Online_InterfaceExpert_92840273_1828870972_1");                    
            // This is a narrower test than the one above. 32940 passes both, while 32938 passes
            // only the first.
            if (Convert.ToUInt16(LDND_0096_MeasurementMode.Value) == 32940)
            {
                dataObject.SetItemValidity(1, true);
                dataObject.SetItemPrintability(1, true);
            }
            else
            {
                dataObject.SetItemValidity(1, false);
                dataObject.SetItemPrintability(1, false);
            }

            // The second report covers item 1, changed after the first report.
            calcInfo.CheckAttribute(dataObject, "MenuItems");
            Log.Debug(this, "Menu Item Visibility Dependencies of menu InterfaceExpert");

        }

        #endregion

    }
}
