/*
 * Chooses the localized image for an advanced diagnostics page from an unsigned 8-bit menu-tree
 * argument, then reports the Path attribute to the calculation info. The two checks below run in
 * order, and the later one wins. A value of 0 yields AD1_page4.gif and a value of 1 yields
 * AD2_page4.gif. Any other value, such as 5, passes both checks and ends on AD2_page4.gif, so
 * every value sets a path.
 */
using System;
using System.Diagnostics;
using CoDIA.BasicDataTypes;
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
    ///   <para>EDD Dependency Image_GlobalDep for page AdvancedDiagnosticsPage4_867268513_1451794502_1.</para>
    /// </summary>
    public class AdvancedDiagnosticsPage4_867268513_1451794502_1_Image_GlobalDep: AttributeDependency
    {
        #region Public Methods

        /// <summary>
        ///   <para>This method calculates the result of the dependency</para>
        /// </summary>
        /// <param name="calcInfo">CalcInfo object</param>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            //cast object on which the dependency is declared
            EDDImageDataObject dataObject = DataObject as EDDImageDataObject;

            //cast arguments in their right place
            EDDU8DataObject D_HART_MenuTree = _arguments[0] as EDDU8DataObject;
            // The argument is taken from slot 0 with an as cast, so a wrong type gives null. It is
            // passed to CheckArgument before its Value is read.
            calcInfo.CheckArgument(D_HART_MenuTree);


            Log.Debug(this, "Dependency:IsParentEDInstanceNot1 started to change image path of page AdvancedDiagnosticsPage4_867268513_1451794502_1");                    
            // This is true for every value except 1. For a value of 0 it sets AD1_page4.gif, and
            // the next check leaves that in place.
            if( ( Convert.ToUInt64(D_HART_MenuTree.Value) != (ulong)1))                            
            {
                dataObject.Path = new LocalizedImageValue("ImageResources", "AD1_page4.gif");
            }
            
            Log.Debug(this, "Dependency:IsParentEDInstanceNot0 started to change image path of page AdvancedDiagnosticsPage4_867268513_1451794502_1");                    
            // This is true for every value except 0. It overwrites the AD1 path set above whenever
            // the value is 2 or more.
            if( ( Convert.ToUInt64(D_HART_MenuTree.Value) != (ulong)0))                            
            {
                dataObject.Path = new LocalizedImageValue("ImageResources", "AD2_page4.gif");
            }

            // This is reported only after both checks, so Path already holds its final image.
            calcInfo.CheckAttribute(dataObject, "Path");
            Log.Debug(this, "Image Dependencies of menu AdvancedDiagnosticsPage4");

        }

        #endregion

    }
}
